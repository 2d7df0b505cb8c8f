/*
 * Builds a ground object with two box colliders, a LockGround and an inactive dragon child, and a
 * dialog holding Warning, Store and Upgrade with their texts and buttons. It then runs commands
 * read line by line from standard input, dispatching each one to the ground or to the Warning.
 * Every input line, known command or not, ends with one status line.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

GameObject ground = new GameObject("Ground");
ground.AddComponent<BoxCollider2D>();
ground.AddComponent<BoxCollider2D>();
ground.AddComponent<LockGround>();
GameObject dragon = new GameObject("Red Dragon");
Animator dragonAnimator = dragon.AddComponent<Animator>();
ground.transform.children.Add(dragon.transform);
dragon.SetActive(false);

GameObject dialog = new GameObject("Warning");
dialog.AddComponent<Animator>();
Warning warning = dialog.AddComponent<Warning>();
warning.content = dialog.AddComponent<Text>();
Store store = warning.store = dialog.AddComponent<Store>();
store.coins = dialog.AddComponent<Text>();
Upgrade upgrade = warning.upgrade = dialog.AddComponent<Upgrade>();
upgrade.upgrade = dialog.AddComponent<Button>();
upgrade.back = dialog.AddComponent<Button>();

// Start runs while the dialog is still active and Coins is still 0.
ground.SendMessage("Start");
dialog.SendMessage("Start");
dialog.SetActive(false);
Library.Coins = 100;

string line;
while ((line = Console.ReadLine()) != null) {
	string[] words = line.Split(' ');
	if (words[0] == "touch") {
		GameObject body = new GameObject("Body");
		body.tag = words[1];
		ground.SendMessage("OnTriggerEnter2D", body.AddComponent<BoxCollider2D>());
	}
	if (words[0] == "show") {
		dialog.SetActive(true);
		// For example, "show Dragon 30 2" calls Message("Dragon?", "Dragon", 30, 2).
		warning.Message(words[1] + "?", words[1], int.Parse(words[2]), int.Parse(words[3]));
	}
	if (words[0] == "accept") {
		warning.OnAccept();
	}
	if (words[0] == "close") {
		warning.OnClose();
	}
	if (words[0] == "accept" || words[0] == "close") {
		warning.ClosePage();
		warning.ClosePage();
	}
	Console.WriteLine($"dragon {dragon.activeSelf} {dragonAnimator.state}, warning {dialog.activeSelf} {warning.content.text}, coins {Library.Coins}, owned {Library.Owned}, store {store.coins.text}, level {upgrade.level}");
}

/*
 * Copies the global coin count into its text when Buy is called.
 */
using UnityEngine;
using UnityEngine.UI;

public class Store : MonoBehaviour {
	public Text coins;

	public void Buy() {
		coins.text = Library.Coins.ToString();
	}
}

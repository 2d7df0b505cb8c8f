/*
 * Each upgrade spends price (50 by default) from the global coins and raises level, and the two
 * buttons can be switched on or off.
 */
using UnityEngine;
using UnityEngine.UI;

public class Upgrade : MonoBehaviour {
	public Button upgrade, back;
	public int level, price = 50;

	public void OnUpgrade(bool ask) {
		Library.SetCoins(-price);
		level++;
	}

	public void SetEnabledButtons(bool upgrade, bool back) {
		this.upgrade.enabled = upgrade;
		this.back.enabled = back;
	}
}

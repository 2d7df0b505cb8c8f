/// <summary>
/// Global coin and owned counts; SetCoins adds, so -50 on 100 leaves 50.
/// </summary>
public static class Library {
	public static int Coins, Owned;

	public static void SetCoins(int coins) => Coins += coins;

	public static void Setowned(int owned) => Owned = owned;
}

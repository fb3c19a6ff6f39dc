// Stand-in for the InAppFuel currency service: answers by a message to the listener, as the plugin does.
using UnityEngine;

public class InAppFuel {
	public static string unawardedCurrency = "0";

	public static void showZone(string gameId, string gameKey, string playerId, int zoneId, string listener)
	{
		Debug.Log("InAppFuel zone " + zoneId + " for player " + playerId);
		GameObject.Find(listener).SendMessage("onGameClosed", "");
	}

	public static void getUnawardedCurrency(string gameId, string gameKey, string playerId, string listener)
	{
		GameObject.Find(listener).SendMessage("getUnawardedCurrency", unawardedCurrency);
		unawardedCurrency = "0";
	}
}

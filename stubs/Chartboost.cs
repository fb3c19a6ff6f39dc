// Stand-in for the Chartboost ad service: logs the ad that it would show.
using UnityEngine;

public class Chartboost {
	public static void ShowInterstitial()
	{
		Debug.Log("Chartboost: interstitial ad");
	}
}

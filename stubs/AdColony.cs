// Stand-in for the AdColony ad service: logs the ad that it would show.
using UnityEngine;

public class AdColony {
	public static void ShowV4VC()
	{
		Debug.Log("AdColony: V4VC ad");
	}
}

/*
 * Button handlers for the game screen: two show ads, one runs the Store scene coroutine, and two
 * forward Scratch or Spin to the CoinsTest object.
 */
using UnityEngine;

public class Game : MonoBehaviour {

	public void PlayV4VCAd()
	{
		AdColony.ShowV4VC();
	}

	public void ShowAd()
	{
		Chartboost.ShowInterstitial();
	}

	public void CallStore()
	{
		StartCoroutine(DialogHandler.CallScene("Store"));
	}

	public void Scratch()
	{
		GameObject.Find("CoinsTest").SendMessage("Scratch");
	}

	public void Spin()
	{
		GameObject.Find("CoinsTest").SendMessage("Spin");
	}
}

/*
 * Keeps a cash total saved in PlayerPrefs under TotalCash and drives InAppFuel: Spin and Scratch
 * show zones 2 and 1, onGameClosed asks for unawarded currency, and getUnawardedCurrency parses
 * its message as a float and adds it to Cash.
 */
using UnityEngine;

public class FuelScript : MonoBehaviour {
		
	public GameObject coinObj;
	public float Cash;
	private float chips;
	private string playerId;
		
	// Use this for initialization
	void Start () {
		playerId = PlayerPrefs.GetString("PlayerID");	
		Cash = PlayerPrefs.GetFloat("TotalCash");		
	}
	
	
	public void onGameClosed(string message)
	{ 
		coinObj = GameObject.Find("CoinsTest");
		InAppFuel.getUnawardedCurrency("YOUR_GAME_ID", "YOUR_GAME_KEY", playerId, "CoinsTest");
	}

	public void getUnawardedCurrency(string message ) 
	{ 
		Debug.Log("Chips Awarded");
		// A non-numeric message makes float.Parse throw here, so Cash and the saved total stay
		// unchanged.
		chips = float.Parse(message);
		Cash = Cash + chips;
		PlayerPrefs.SetFloat("TotalCash", Cash);
	}

	void Spin()
	{
		InAppFuel.showZone("YOUR_GAME_ID", "YOUR_GAME_KEY",playerId,2,"CoinsTest");
	}

	void Scratch()
	{
		InAppFuel.showZone("YOUR_GAME_ID", "YOUR_GAME_KEY",playerId,1,"CoinsTest");
	}
	

	
	public void onError(string message) 
	{ 
		coinObj = GameObject.Find("CoinsTest");
	}
	
	public void onZoneAlreadyFulfilled(string message)
	{
		coinObj = GameObject.Find("CoinsTest");
	}


}

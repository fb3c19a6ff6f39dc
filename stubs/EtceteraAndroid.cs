// Stand-in for the Android dialog plugin: logs each dialog that it would show or hide.
using UnityEngine;

public class EtceteraAndroid {
	public static void hideProgressDialog()
	{
		Debug.Log("Progress dialog hidden");
	}

	public static void showProgressDialog(string title, string message)
	{
		Debug.Log("Progress dialog: " + title + " " + message);
	}

	public static void showAlert(string title, string message, string positiveButton)
	{
		Debug.Log("Alert: " + title + " " + message + " [" + positiveButton + "]");
	}
}

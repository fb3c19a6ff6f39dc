/*
 * Static helpers over EtceteraAndroid dialogs: each show call first hides any progress dialog, and
 * CallScene displays a loading dialog before loading the named scene.
 */
using UnityEngine;
using System.Collections;

public class DialogHandler : MonoBehaviour {

	public static void Clear () {
		EtceteraAndroid.hideProgressDialog ();
	}
	
	public static void ShowDialog( string Title, string Message )
	{
		Clear(); 
		EtceteraAndroid.showProgressDialog( Title, Message );
	}

	public static void ShowAlert( string Title, string Message, string Button1)
	{
		Clear(); 
		EtceteraAndroid.showAlert(Title, Message, Button1);
	}

	/// <summary>
	/// As an iterator it runs only when iterated, for example through StartCoroutine.
	/// </summary>
	public static IEnumerator CallScene(string LevelName)
	{
		ShowDialog("Loading...","Please Wait...");
		yield return new WaitForSeconds(0.5f);
		Application.LoadLevel(LevelName);
	}
}

/*
 * Writes messages to the Unity console on start and on Button calls.
 */
using UnityEngine;

public class PrintOut : MonoBehaviour {
	void Start () {
		print ("Script Started");
	}
	
	void Update () {
	
	}

	/// <summary>
	/// Static, so callable without any PrintOut instance.
	/// </summary>
	public static void Button () 
	{
		print ("button Pressed");
	}
}

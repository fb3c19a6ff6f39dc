/*
 * On click, calls CallStore on the ScriptGO object's NoBust, FaceUp or Game component, chosen by
 * the loaded scene's name; clicks in other scenes do nothing.
 */
using UnityEngine;
[AddComponentMenu("NGUI/Interaction/Button Scene Load")]

public class UIViewClose : MonoBehaviour {

	void OnClick()
	{
		string currentScene = Application.loadedLevelName;
		if(currentScene == "NoBust")
		{
			GameObject ScriptGO = GameObject.Find("ScriptGO");  
			// GetComponent returns null if ScriptGO lacks a NoBust, and the next call then throws.
			NoBust noBustScript = ScriptGO.GetComponent<NoBust>();
			noBustScript.CallStore();  
		}
		else if(currentScene == "FaceUp")
		{
			GameObject ScriptGO = GameObject.Find("ScriptGO");  
			FaceUp faceUp = ScriptGO.GetComponent<FaceUp>();
			faceUp.CallStore();  
		}
		else if(currentScene == "VegasStyle")
		{
			GameObject ScriptGO = GameObject.Find("ScriptGO");  
			Game gameScript = ScriptGO.GetComponent<Game>();
			gameScript.CallStore();
		}  
	}  
}

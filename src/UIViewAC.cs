/*
 * On click, picks the NoBust, FaceUp or Game component on the ScriptGO object by the loaded
 * scene's name and calls its PlayV4VCAd; any other scene does nothing.
 */
using UnityEngine;
[AddComponentMenu("NGUI/Interaction/Button Scene Load")]

public class UIViewAC : MonoBehaviour {
	
	void OnClick()
	{
		string currentScene = Application.loadedLevelName;
		// Scene names are matched exactly, so a renamed scene falls through every branch.
		if(currentScene == "NoBust")
		{
			GameObject ScriptGO = GameObject.Find("ScriptGO");  
			NoBust noBustScript = ScriptGO.GetComponent<NoBust>();
			noBustScript.PlayV4VCAd();  
		}
		else if(currentScene == "FaceUp")
		{
			GameObject ScriptGO = GameObject.Find("ScriptGO");  
			FaceUp faceUp = ScriptGO.GetComponent<FaceUp>();
			faceUp.PlayV4VCAd();  
		}
		else if(currentScene == "VegasStyle")
		{
			GameObject ScriptGO = GameObject.Find("ScriptGO");  
			Game gameScript = ScriptGO.GetComponent<Game>();
			gameScript.PlayV4VCAd();
		}  
	}  
}

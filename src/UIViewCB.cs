/*
 * On click, calls ShowAd on the ScriptGO object's NoBust, FaceUp or Game component, chosen by the
 * loaded scene's name; clicks in other scenes are ignored.
 */
using UnityEngine;
[AddComponentMenu("NGUI/Interaction/Button Scene Load")]

public class UIViewCB : MonoBehaviour {
	
	void OnClick()
	{
		string currentScene = Application.loadedLevelName;
		if(currentScene == "NoBust")
		{
			// GameObject.Find returns null when no ScriptGO exists, so this scene needs one.
			GameObject ScriptGO = GameObject.Find("ScriptGO");  
			NoBust  noBustScript= ScriptGO.GetComponent<NoBust>();
			noBustScript.ShowAd();  
		}
		else if(currentScene == "FaceUp")
		{
			GameObject ScriptGO = GameObject.Find("ScriptGO");  
			FaceUp faceUp = ScriptGO.GetComponent<FaceUp>();
			faceUp.ShowAd();  
		}
		else if(currentScene == "VegasStyle")
		{
			GameObject ScriptGO = GameObject.Find("ScriptGO");  
			Game gameScript = ScriptGO.GetComponent<Game>();
			gameScript.ShowAd();
		}  
	}  
}

/*
 * On click, calls Scratch on the ScriptGO object's NoBust, FaceUp or Game component, chosen by the
 * loaded scene's name; clicks in other scenes do nothing.
 */
using UnityEngine;
[AddComponentMenu("NGUI/Interaction/Button Scene Load")]

public class UIViewScratch : MonoBehaviour {

	void OnClick()
	{
		string currentScene = Application.loadedLevelName;
		if(currentScene == "NoBust")
		{
			GameObject ScriptGO = GameObject.Find("ScriptGO");  
			NoBust noBustScript = ScriptGO.GetComponent<NoBust>();
			noBustScript.Scratch();  
		}
		else if(currentScene == "FaceUp")
		{
			GameObject ScriptGO = GameObject.Find("ScriptGO");  
			FaceUp faceUp = ScriptGO.GetComponent<FaceUp>();
			faceUp.Scratch();  
		}
		else if(currentScene == "VegasStyle")
		{
			GameObject ScriptGO = GameObject.Find("ScriptGO");  
			Game gameScript = ScriptGO.GetComponent<Game>();
			gameScript.Scratch();
		}  
	}  
}

/*
 * On click, calls Spin on the ScriptGO object's NoBust, FaceUp or Game component, chosen by the
 * loaded scene's name; clicks in other scenes do nothing.
 */
using UnityEngine;
[AddComponentMenu("NGUI/Interaction/Button Scene Load")]

public class UIViewSlots : MonoBehaviour {

	void OnClick()
	{
		// The scene name is read on each click, so the button keeps working when the scene
		// changes.
		string currentScene = Application.loadedLevelName;
		if(currentScene == "NoBust")
		{
			GameObject ScriptGO = GameObject.Find("ScriptGO");  
			NoBust noBustScript = ScriptGO.GetComponent<NoBust>();
			noBustScript.Spin();  
		}
		else if(currentScene == "FaceUp")
		{
			GameObject ScriptGO = GameObject.Find("ScriptGO");  
			FaceUp faceUp = ScriptGO.GetComponent<FaceUp>();
			faceUp.Spin();  
		}
		else if(currentScene == "VegasStyle")
		{
			GameObject ScriptGO = GameObject.Find("ScriptGO");  
			Game gameScript = ScriptGO.GetComponent<Game>();
			gameScript.Spin();
		}  
	}  
}

// The start: does the engine's and NGUI's part, making a scene's objects, running its frames and tapping its buttons.
using UnityEngine;

public static class Program {
	/// <summary>
	/// args[0] names the scene, args[1] sets the currency InAppFuel hands out, and later arguments
	/// are buttons tapped in order; fewer than two arguments throws.
	/// </summary>
	public static void Main(string[] args)
	{
		Load(args[0]);
		Frames(4);
		InAppFuel.unawardedCurrency = args[1];
		for (int i = 2; i < args.Length; i++)
			Tap(args[i]);
		Debug.Log("Scene " + Application.loadedLevelName + ", TotalCash " + PlayerPrefs.GetFloat("TotalCash"));
	}

	public static void Load(string scene)
	{
		// The scene list is cleared here, so only objects created after this line belong to the
		// new scene.
		Application.LoadLevel(scene);
		new GameObject("CoinsTest").AddComponent<FuelScript>();
		GameObject scriptGO = new GameObject("ScriptGO");
		// Any scene name other than NoBust or FaceUp, such as Menu, gets the plain Game script.
		if (scene == "NoBust")
			scriptGO.AddComponent<NoBust>();
		else if (scene == "FaceUp")
			scriptGO.AddComponent<FaceUp>();
		else
			scriptGO.AddComponent<Game>();
		new GameObject("AC").AddComponent<UIViewAC>();
		new GameObject("CB").AddComponent<UIViewCB>();
		new GameObject("Close").AddComponent<UIViewClose>();
		new GameObject("Scratch").AddComponent<UIViewScratch>();
		new GameObject("Slots").AddComponent<UIViewSlots>();
		GameObject bonus = new GameObject("Bonus");
		bonus.AddComponent<Bonus>();
		bonus.AddComponent<PrintOut>();
		Send("Start");
	}

	public static void Frames(int count)
	{
		// Every Update sees 0.5, so four frames stand for two seconds.
		Time.deltaTime = 0.5f;
		for (int frame = 0; frame < count; frame++)
			Send("Update");
	}

	public static void Tap(string button)
	{
		// Button calls PrintOut's static Button directly; a name that matches no object is
		// ignored.
		if (button == "Button")
			PrintOut.Button();
		else
			GameObject.Find(button)?.SendMessage("OnClick");
	}

	static void Send(string methodName)
	{
		foreach (GameObject found in GameObject.scene)
			found.SendMessage(methodName);
	}
}

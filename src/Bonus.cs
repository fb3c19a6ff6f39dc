using UnityEngine;

public class Bonus : MonoBehaviour {
	float progress = 0;
	float howFast = 0.5F;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		progress += Time.deltaTime*howFast;
		
		// At 0.5 per second, progress wraps to zero every two seconds.
		if (progress >= 1)
			progress = 0;
	}
}

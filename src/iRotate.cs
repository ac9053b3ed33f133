using UnityEngine;

public class iRotate : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Turns one degree per frame around y, so the spin rate follows the frame rate.
		transform.Rotate(0f, -1f, 0f);
	  
	}
}

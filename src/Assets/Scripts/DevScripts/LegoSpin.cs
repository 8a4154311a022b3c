using UnityEngine;

public class LegoSpin : MonoBehaviour {
	
	// Update is called once per frame
	public void Update () {
        // Turns one degree about local X per frame, so spin speed follows frame rate.
        transform.Rotate(new Vector3(1, 0f, 0));
	}
}

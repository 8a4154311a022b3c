using UnityEngine;

public class HMZParticle : MonoBehaviour {
	public float maxY = 130f;
	public float scaleFactor = .005f;
	public GameObject zModel;
	
	// Use this for initialization
	public void Awake() {
	    // Reset runs in Awake, so each particle starts from its reset state.
	    Reset();
	}
	
	public void Reset() {
	}
	
	// Update is called once per frame
	public void Update() {
	}
}

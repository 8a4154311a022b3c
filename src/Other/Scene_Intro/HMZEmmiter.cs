/*
 * Holds a particle object, a count of 10, a pause of 0.1 seconds and a generating flag. Awake
 * starts a coroutine that waits one frame and then ends.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class HMZEmmiter : MonoBehaviour {
	public GameObject particle;
	public int numParticles = 10;
	public float instantiationPause = .1f;
	protected List<GameObject> particles = new List<GameObject>();
	public bool generating = true;
	
	// Use this for initialization
	public void Awake() {
	    StartCoroutine(delayedCreation());
	}
    IEnumerator delayedCreation() {
       	yield return null;
    }
}

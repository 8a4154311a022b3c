/*
 * A MonoBehaviour whose constructor, Start and Update contain no statements, so attaching it adds
 * no behaviour.
 */
using UnityEngine;

public class EaseTest : MonoBehaviour {
	public EaseTest() {
	}
	void Start() {
	}
	
	void Update() {
	}
}

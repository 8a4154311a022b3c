/*
 * MonoBehaviour whose Awake contains no statements, so it adds no behaviour.
 */
using UnityEngine;

public class HMStarRandomizer : MonoBehaviour {
    public void Awake() {
    }
}

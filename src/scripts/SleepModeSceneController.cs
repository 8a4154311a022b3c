/*
 * Scene controller holding a list of star scale pulsers. Its Awake override does not call the base
 * Awake.
 */
using UnityEngine;
using System.Collections.Generic;

public class SleepModeSceneController : SceneController {
    public List<SMScalePulser> stars = new List<SMScalePulser>();
	public override void Awake() {
	}
	
    public void Update() {
		}
}

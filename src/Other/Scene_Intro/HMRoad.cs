/*
 * MeshRoad subclass whose Start only runs the MeshRoad setup.
 */
using UnityEngine;

public class HMRoad : MeshRoad {
	public override void Start() {
        base.Start();
	}
}

/*
 * Holds a list of tile objects and flags for repeating along x or y, with virtual Awake, Update
 * and TileReset hooks whose base bodies contain no statements.
 */
using UnityEngine;
using System.Collections.Generic;

public class TileScroller : MonoBehaviour {
    public List<GameObject> tiles = new List<GameObject>();
    public bool repeatOnX = false;
    public bool repeatOnY = false;

    public virtual void Awake() {
	}
    // Update is called once per frame
    public virtual void Update() {
	}
    public virtual void TileReset(GameObject tile) {
    }
}

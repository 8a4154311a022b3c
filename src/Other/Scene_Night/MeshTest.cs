/*
 * Holds a label, a position index, lists of heights, speeds and base vertex heights, a Bezier
 * curve and a mesh. Awake and Update contain no statements.
 */
using UnityEngine;
using System.Collections.Generic;

public class MeshTest : MonoBehaviour {
    public GameObject label;
    public int position = 0;
    protected List<float> heights = new List<float>();
    protected List<float> speeds = new List<float>();
    protected List<float> baseVertHeights = new List<float>();
    public QuadraticBezier curve;
	
    protected Mesh mesh;
    private void Awake() {
    }
    private void Update() {
    }
}

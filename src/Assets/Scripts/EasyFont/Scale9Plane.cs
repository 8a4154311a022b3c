/*
 * Holds the settings for a nine-slice plane: an overall rectangle, a base width and height, four
 * border widths, and a mesh and triangle array.
 */
using UnityEngine;

public class Scale9Plane : MonoBehaviour {
    /// <summary>
    /// Defaults to a 100 by 100 rectangle centred on the origin, since x and y start at -50.
    /// </summary>
    public Rect size = new Rect( -50f, -50f, 100f, 100f );
    public float baseWidth = 100;
    public float baseHeight = 100;
    public bool lockCenter;
    public float left = 20f;
    public float right = 20f;
    public float top = 20f;
    public float bottom = 20f;
    protected Mesh mesh;
    protected int[] triangles;
    
    public void Awake() {
    }
    public void CreateMesh() {
    }
    public void UpdateVertices() {
    }
    protected void UpdateVector3(ref Vector3 target, float x, float y, float z) {
    }
    protected void UpdateVector2(ref Vector2 target, float x, float y) {
    }
}

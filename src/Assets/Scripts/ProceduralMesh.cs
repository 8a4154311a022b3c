/*
 * Builds a flat band mesh under a curve. buildShape refills the vertex, uv and triangle lists, and
 * Start copies whatever those lists hold into a new Mesh on the MeshFilter, so the lists must be
 * filled before Start runs.
 */
using UnityEngine;
using System.Collections.Generic;

public class ProceduralMesh : MonoBehaviour {
    public List<Vector3> vertexList = new List<Vector3>();
    public List<Vector2> uvList = new List<Vector2>();
    public List<int> triangleList = new List<int>();
    public int meshSubdivision = 10;
    public QuadraticBezier extrusionCurve;
    public float sectionWidth = 1.0f;
    public float bottom = -1.0f;

    // a band from extrusionCurve down to the bottom edge: meshSubdivision sections over sectionWidth
    public void buildShape() {
        vertexList.Clear();
        uvList.Clear();
        triangleList.Clear();
        // With meshSubdivision 10 and sectionWidth 1, x steps from -0.5 to 0.5 by 0.1, and each
        // step adds a top vertex on the curve and a bottom vertex at the bottom edge.
        for (int i = 0; i <= meshSubdivision; i++) {
            float t = (float)i / meshSubdivision;
            float x = (t - 0.5f) * sectionWidth;
            vertexList.Add(new Vector3(x, extrusionCurve.Y(t), 0));
            vertexList.Add(new Vector3(x, bottom, 0));
            uvList.Add(new Vector2(t, 1));
            uvList.Add(new Vector2(t, 0));
            if (i == 0) continue;
            int v = i * 2;
            // Section i joins pair i-1 (v-2 top, v-1 bottom) to pair i (v top, v+1 bottom) with
            // two triangles; for i = 1 that gives 0,2,1 and 2,3,1.
            triangleList.AddRange(new int[] { v - 2, v, v - 1, v, v + 1, v - 1 });
        }
    }

    public virtual void Start() {
        Mesh mesh = new Mesh();
        mesh.vertices = vertexList.ToArray();
        mesh.uv = uvList.ToArray();
        mesh.triangles = triangleList.ToArray();
        mesh.RecalculateNormals();
        GetComponent<MeshFilter>().mesh = mesh;
    }
}

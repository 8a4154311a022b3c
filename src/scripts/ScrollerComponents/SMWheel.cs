/*
 * Builds a flat wheel mesh: a ring between innerRadius and middleRadius, with numSegments
 * rectangular spikes reaching out to outerRadius. Awake builds it only when a MeshFilter exists
 * and reports no mesh, then assigns it.
 */
using UnityEngine;

public class SMWheel : MonoBehaviour {
	public float rotationModifier = 1f;
	public float outerRadius = 100f;
	public float middleRadius = 80f;
	public float innerRadius = 10f;
	public float spikeWidth = 10f;
	public int numSegments = 8;
    protected Mesh mesh;

	// Use this for initialization
	public void Awake () {
	    MeshFilter filter = GetComponent( typeof (MeshFilter) ) as MeshFilter;
        if( filter && filter.mesh == null ) {
            CreateMesh();
            if (filter != null) filter.mesh = mesh;
        }
	}
    // numSegments spikes between middleRadius and outerRadius, on a ring from innerRadius
    public void CreateMesh() {
        // There are four ring steps per spike. With 8 spikes that makes 32 steps, 64 ring vertices
        // plus 32 spike vertices (96 in all), and 192 plus 48 triangle indices (240).
        int ringSteps = numSegments * 4;
        Vector3[] vertices = new Vector3[ringSteps * 2 + numSegments * 4];
        int[] triangles = new int[ringSteps * 6 + numSegments * 6];
        for (int i = 0; i < ringSteps; i++) {
            float angle = Mathf.PI * 2f * i / ringSteps;
            Vector3 dir = new Vector3(Mathf.Cos(angle), Mathf.Sin(angle), 0);
            vertices[i * 2] = dir * innerRadius;
            vertices[i * 2 + 1] = dir * middleRadius;
            // % and * bind left to right, so this is ((i + 1) % ringSteps) * 2, which wraps the
            // last step back to vertex 0 and closes the ring.
            int next = (i + 1) % ringSteps * 2;
            int[] quad = { i * 2, i * 2 + 1, next, next, i * 2 + 1, next + 1 };
            quad.CopyTo(triangles, i * 6);
        }
        for (int s = 0; s < numSegments; s++) {
            float angle = Mathf.PI * 2f * s / numSegments;
            Vector3 dir = new Vector3(Mathf.Cos(angle), Mathf.Sin(angle), 0);
            // Perpendicular to the spike direction and half of spikeWidth long, giving the spike's
            // two long edges.
            Vector3 side = new Vector3(-dir.y, dir.x, 0) * (spikeWidth * 0.5f);
            // Spike vertices come after all ring vertices and are not shared with the ring.
            int v = ringSteps * 2 + s * 4;
            vertices[v] = dir * middleRadius - side;
            vertices[v + 1] = dir * outerRadius - side;
            vertices[v + 2] = dir * middleRadius + side;
            vertices[v + 3] = dir * outerRadius + side;
            int[] quad = { v, v + 1, v + 2, v + 2, v + 1, v + 3 };
            quad.CopyTo(triangles, ringSteps * 6 + s * 6);
        }
        mesh = new Mesh();
        mesh.vertices = vertices;
        mesh.triangles = triangles;
        mesh.RecalculateNormals();
    }
	
	// Update is called once per frame
	public void Update () {
	}
}

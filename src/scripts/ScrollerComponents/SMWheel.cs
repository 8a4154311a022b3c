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
    public void CreateMesh() {
    }
	
	// Update is called once per frame
	public void Update () {
	}
}

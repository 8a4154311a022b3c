using UnityEngine;

public class OptimizeMesh : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
    
	// Update is called once per frame
	void Update () {
	    if (Input.GetMouseButtonDown(0) ){
					// On each left click, logs vertex and UV counts of the shared mesh. A
					// SkinnedMeshRenderer on this object is required.
					SkinnedMeshRenderer r = gameObject.GetComponent <SkinnedMeshRenderer>();
					Debug.Log("Verticie length is:"+r.sharedMesh.vertexCount);
					print("# "+r.sharedMesh.vertices.Length);
					var uvs = r.sharedMesh.uv;
					print("# "+uvs.Length);
				}
	}
}

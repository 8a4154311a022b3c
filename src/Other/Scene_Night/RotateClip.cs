/*
 * On Start, remaps the z of every vertex in this object's shared skinned mesh onto an eased curve
 * between -x and x, then shifts it back by 13.
 */
using UnityEngine;

public class RotateClip : MonoBehaviour {
	// Use this for initialization
	void Start () {
	    Vector3[] vertices = gameObject.GetComponent <SkinnedMeshRenderer>().sharedMesh.vertices;
	    float minz = 0;
	    float maxz = 0;
	    for(int i = 0; i < vertices.Length; i++) {
	        if(vertices[i].z < minz) minz = vertices[i].z;
	        if(vertices[i].z > maxz) maxz = vertices[i].z;
	    }
	    // Screen.width / 2 is integer division, so a width of 1025 gives 512 and x = 5.12.
	    var x = (Screen.width/2)*0.01f;
	    Debug.Log(x);
	    for(int i = 0; i < vertices.Length; i++) {
	        // Lerp clamps t at 0, so every vertex up to 50 units above minz lands at -x - 13. A
	        // vertex 100 above minz gets t = 0.75, which gives 0.5x - 13.
	        vertices[i].z = Mathf.Lerp(-x, x, 1 - Mathf.Pow(4, 1-((vertices[i].z-minz)*0.02f)))-13;
	    }
	    gameObject.GetComponent <SkinnedMeshRenderer>().sharedMesh.vertices = vertices;
	}
	
	// Update is called once per frame
	void Update () {
	}
}

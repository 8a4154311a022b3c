using UnityEngine;

public class RotateClip : MonoBehaviour {
	// Use this for initialization
	void Start () {
	    Vector3[] verticies = gameObject.GetComponent <SkinnedMeshRenderer>().sharedMesh.vertices;
	    float minz = 0;
	    float maxz = 0;
	    for(int i = 0; i < verticies.Length; i++) {
	        if(verticies[i].z < minz) minz = verticies[i].z;
	        if(verticies[i].z > maxz) maxz = verticies[i].z;
	    }
	    var x = (Screen.width/2)*0.01f;
	    Debug.Log(x);
	    for(int i = 0; i < verticies.Length; i++) {
	        verticies[i].z = Mathf.Lerp(-x, x, 1 - Mathf.Pow(4, 1-((verticies[i].z-minz)*0.02f)))-13;
	    }
	    gameObject.GetComponent <SkinnedMeshRenderer>().sharedMesh.vertices = verticies;
	}
	
	// Update is called once per frame
	void Update () {
	}
}

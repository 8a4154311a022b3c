/*
 * On Start, rewrites the UVs of this object's shared skinned mesh, swapping u and v and shrinking
 * both towards the centre.
 */
using UnityEngine;

public class FixVerticie : MonoBehaviour {
	public float xMod = 0f;
	public float yMod = 0f;
	
	// Use this for initialization
	void Start () {
		Fix();
	}
	
	public void Fix () {
	    float mod = 1f / 256f;
	    float recComp = 1f / 512f;
        
        SkinnedMeshRenderer r = gameObject.GetComponent <SkinnedMeshRenderer>();
		Mesh mesh = r.sharedMesh;
		Vector2[] uv = mesh.uv;
		for(int i = 0; i < mesh.vertexCount; i++) {
			// Example with both mods at 0: uv (1, 1) becomes (0.5 + 0.5/256 + 1/512, 0.5 + 1/512),
			// about (0.5039, 0.5020).
			uv[i] = new Vector2(0.5f + ((1f + yMod) * ((uv[i].y - 0.5f) * mod)) + recComp, 0.5f + (xMod * ((uv[i].x - 0.5f) * mod))+recComp);
		}
		mesh.uv = uv;
		r.sharedMesh = mesh;
	}
}

/*
 * Stores a texture speed for the inspector; the Update body is empty.
 */
using UnityEngine;

public class SOBSky : MonoBehaviour
{
	public float textureSpeed;

	public void Update(){
	}
}

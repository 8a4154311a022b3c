/*
 * A MonoBehaviour tied to a BRTrack with a public horizontal tiling value. Unity calls Awake when
 * it loads and Update each frame.
 */
using UnityEngine;

public class BRBrickMaterialScroller : MonoBehaviour 
{
	public BRTrack track;
	/// <summary>
	/// Starts at 0.5. Because the field is public and serialized, a value set in the Inspector
	/// replaces this initializer.
	/// </summary>
	public float tilingX = .5f;
	
	//--------------------------------------------------
	public BRBrickMaterialScroller()
	{
		
	}
	//--------------------------------------------------
	public void Awake()
	{
	}
	//-----------------------------------------------------------------
	public void Update()
	{
	}

}

/*
 * A MonoBehaviour with scale and alpha speeds, its own Material and a current alpha, run through
 * Unity's Awake and per-frame Update. BRMusicNote declares the same fields.
 */
using UnityEngine;

public class BRFinishStar : MonoBehaviour
{
	public float scaleSpeed;
	public float alphaSpeed;
	/// <summary>
	/// Protected, so it is not serialized and starts null.
	/// </summary>
	protected Material mat;
	protected float alpha;

	//----------------------------------------------------
	public BRFinishStar()
	{
	}
	//----------------------------------------------------
	public void Awake()
	{
	}
	//----------------------------------------------
	public void Update()
	{
	}
	
}

/*
 * A MonoBehaviour with scale and alpha speeds, a Material and an alpha value, the same field set
 * as BRFinishStar, run through Unity's Awake and Update.
 */
using UnityEngine;

public class BRMusicNote : MonoBehaviour
{
	public float scaleSpeed;
	public float alphaSpeed;
	protected Material mat;
	protected float alpha;
	
	//----------------------------------------------------
	public BRMusicNote()
	{
	}

	//----------------------------------------------------
	public void Awake()
	{
	}
	//----------------------------------------------------
	public void Update()
	{
	}
}

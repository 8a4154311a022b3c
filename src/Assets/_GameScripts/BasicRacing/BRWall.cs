/*
 * A MonoBehaviour holding a BRCar as its vehicle, with protected BRScrollClip and
 * PackedSpritePixels references. Its scrollOnce method has the same name as
 * BRScrollClip.scrollOnce.
 */
using UnityEngine;

public class BRWall : MonoBehaviour
{
	public BRCar vehicle;
	
	protected BRScrollClip scrollClip;
	protected PackedSpritePixels packed;
	
	//----------------------------------------------------
	public BRWall()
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
	//----------------------------------------------------
	public void scrollOnce()
	{
	}
}

/*
 * A MonoBehaviour with a per-frame Update and two static fields shared by every instance.
 */
using UnityEngine;

public class BWLFishAnimation : MonoBehaviour 
{
	/// <summary>
	/// Static, so a single Rect and a single flag are shared across all BWLFishAnimation
	/// components, and Unity does not serialize them.
	/// </summary>
	public static Rect bounds;
	public static bool animating = false;
	
	//------------------------------------------------------
	public BWLFishAnimation()
	{
	}
	
	//------------------------------------------------------
	public void Update()
	{
	}
	

}

/*
 * A MonoBehaviour base for the scrolling clips: BRBoostStack, BREyeFollower, BRFinishFlag,
 * BRMonster and BRTrackFollower derive from it and override its virtual Awake or Update. An
 * override replaces the base method, which runs only if the override calls base. It holds a speed
 * modifier, an X range, flags for visibility-based reset and single scrolling, a
 * PackedSpritePixels reference and a DidWrap event. Unity calls OnBecameInvisible when its
 * renderer is no longer seen by any camera.
 */
using UnityEngine;

public class BRScrollClip : MonoBehaviour 
{
	/// <summary>
	/// Starts at 1.0. Because the field is public and serialized, an Inspector value replaces it.
	/// </summary>
	public float speedModifier = 1.0f;
	public float minX;
	public float maxX;
	public bool useVisibilityForResetFlag;
	public bool scrollsOnce = false;
	
	protected PackedSpritePixels packedSpritePixels;
	
	/// <summary>
	/// Backing flag for canScroll, false at start.
	/// </summary>
	protected bool _canScroll = false;
	
	// OnWrap
	public event BRScrollClipDidWrap DidWrap;
		
	//----------------------------------------------------
	public BRScrollClip()
	{
	}
	//----------------------------------------------------
	public virtual void Awake()
	{
	}
	//----------------------------------------------------
	public virtual void Update()
	{
	}
	//----------------------------------------------------
	public bool canScroll
	{
		// canScroll has only this setter, so it can be written from outside but not read.
		set
		{
		}
	}
	//----------------------------------------------------
	public void scrollOnce()
	{
	}
	//----------------------------------------------------
	public void OnBecameInvisible()
	{
	}
}

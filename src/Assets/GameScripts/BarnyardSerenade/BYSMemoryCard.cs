/*
 * A SimpleButton subtype whose instances BYSMemoryGame keeps in its cardScripts list and its two
 * selection fields. Public fields carry a group id, an active flag, a scene name and the card,
 * back and front image objects. Protected fields hold a sprite script, a flip flag and a back
 * sprite object.
 */
using System;
using UnityEngine;

public class BYSMemoryCard : SimpleButton 
{
	/// <summary>
	/// Starts true. It is the only field here with an explicit starting value.
	/// </summary>
	public bool buttonActive = true;
	public int groupId;
	/// <summary>
	/// System.String is the same type as the string keyword, and it is why this file imports
	/// System.
	/// </summary>
	public String currentScene;
	
	public GameObject cardImage;
	public GameObject backImage;
	public GameObject frontImage;
	/// <summary>
	/// Protected, so subclasses can use it. It starts null until assigned.
	/// </summary>
	protected PackedSpritePixels imageScript;
	/// <summary>
	/// Each card has its own flag, separate from the flipping field of BYSMemoryGame. It is false
	/// at construction.
	/// </summary>
	protected bool flipping;
	protected GameObject backSprite;	
	
	//--------------------------------------------------
	public BYSMemoryCard()
	{
		
	}
	//--------------------------------------------------
	public void Awake()
	{
	}
	//------------------------------------------------
	public void FlipOver(object onCompleteTarget) {
	}
	//------------------------------------------------
	public void FlipComplete()
	{
	}
	//------------------------------------------------
	public void ScaleOut()
	{
	}
	//------------------------------------------------
	public void UpdateCardImage(int level)
	{
	}
	//------------------------------------------------
	public void UpdateBackMaterial(Material mat)
	{
	}
	//------------------------------------------------
	public void ShowBothFaces()
	{
	}
	//------------------------------------------------
	public void ShowBackFace()
	{
	}
	//------------------------------------------------
	public void ShowFrontFace()
	{
	}
	//------------------------------------------------
	public void ResetPosition()
	{
	}
}

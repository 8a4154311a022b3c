/*
 * A MonoBehaviour that holds the level, a list of card objects, their BYSMemoryCard scripts and
 * the back materials, and tracks two selected cards and a completed-versus-needed count. Shakes
 * reach it through OnShake, which starts SlideInFromTop only when no flip is in progress. Card
 * touches use the (sender, EventArgs, GameObject) handler shape. Completion is exposed through the
 * GameComplete event and the virtual _GameComplete hook, which a subclass can override.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BYSMemoryGame : MonoBehaviour 
{
	public int level;
	/// <summary>
	/// Public, so Unity serializes the list and it can be filled in the Inspector. It sits beside
	/// cardScripts, which holds the scripts for these cards.
	/// </summary>
	public List<GameObject> cards;
	
	/// <summary>
	/// Public and serialized like cards. The list of materials is kept apart from the card objects.
	/// </summary>
	public List<Material> cardBackMaterials;
	
	//we keep references to the card scripts
	protected List<BYSMemoryCard> cardScripts;
	
	protected GameObject localGameObject;
	/// <summary>
	/// The first and second picks. Both are null at construction.
	/// </summary>
	protected BYSMemoryCard card1Selection;
	protected BYSMemoryCard card2Selection;
	/// <summary>
	/// Protected ints are not serialized by Unity, so both start at 0 each time the component is
	/// created.
	/// </summary>
	protected int totalComplete;
	protected int amountToComplete;
	
	/// <summary>
	/// Gates OnShake: while this is true, a shake is ignored.
	/// </summary>
	protected bool flipping;
	
	//-----------------------------------------------------
	public event GameCompleteHandler GameComplete; 
	//-----------------------------------------------------
	public BYSMemoryGame()
	{
	}
	//-----------------------------------------------------
	public void Start()
	{
	}
	//-----------------------------------------------------
	protected void OnShake(object sender, EventArgs e)
	{
		// A shake during a flip is dropped, not queued. Once flipping is false again, only a later
		// shake starts the slide.
		if (!flipping) {
			SlideInFromTop();	
		}			
	}
	//-----------------------------------------------------
	public void Reset()
	{
		

	}
	//-----------------------------------------------------
	protected void SwapMaterials()
	{

	}		
	//-----------------------------------------------------
	public void Shuffle()
	{
	}		
	//-----------------------------------------------------
	public void ShakeComplete()
	{
	}
	//-----------------------------------------------------
	protected void RandomizePositions()
	{
	}		
	//-----------------------------------------------------
	public void SlideInFromTop()
	{
	}	
	//-----------------------------------------------------
	public void SlideInComplete()
	{
	}
	//-----------------------------------------------------
	public void TouchedCard(object sender, EventArgs e, GameObject gameObject)
	{
	}
	//-----------------------------------------------------
	public void ShowFront(GameObject card, BYSMemoryCard cardScript)
	{
	}
	//-----------------------------------------------------
	public void ShowBack(GameObject card, BYSMemoryCard cardScript)
	{
	}
	//-----------------------------------------------------
	public void FlipCompleteFront(BYSMemoryCard cardScript)
	{
	}
	//-----------------------------------------------------
	public void FlipCompleteBack(BYSMemoryCard cardScript)
	{
	}
	//-----------------------------------------------------
	public void CheckConditions()
	{
	}
	//-----------------------------------------------------
	protected virtual void _GameComplete()
	{
	}		
	//-----------------------------------------------------
	protected void DropOutCards()
	{
	}
	//-----------------------------------------------------
	public void DropOutComplete()
	{
	}
	//-----------------------------------------------------
	protected void ResetCards()
	{
	}
	//-----------------------------------------------------
	public void RemoveAllCardsOfId(int id)
	{
	}
	//-----------------------------------------------------
	public void Update()
	{
	}

}

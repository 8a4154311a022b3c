/*
 * A MonoBehaviour that owns the letter objects D to G, keeps SimpleButton references only for D
 * and E, and refers to a BuildWithLettersSceneController. One protected touch handler serves both
 * D and E. The remaining methods cover dropping D and E in, their arrival, floating to the bottom,
 * each letter reaching the bottom, the end of a build cycle and moving out of frame.
 */
using UnityEngine;
using System;

public class BWLDEF : MonoBehaviour 
{
	public GameObject letterD;
	public GameObject letterE;
	public GameObject letterF;
	public GameObject letterG;
	
	/// <summary>
	/// Only D and E have button references here; F and G are kept as plain objects.
	/// </summary>
	protected SimpleButton letterDButton;
	protected SimpleButton letterEButton;
	
	public BuildWithLettersSceneController sceneController;
	
	//----------------------------------------------------
	public BWLDEF()
	{
	}
	
	//----------------------------------------------------
	public void Awake()
	{
	}
	
	//------------------------------------
	public void DropInDAndE()
	{
	}

	//------------------------------------
	public void OnLetterDIn()
	{
	}

	//------------------------------------
	public void OnLetterEIn()
	{
	}
	
	//------------------------------------
	protected void TouchedLetterDOrE(object sender, EventArgs e, GameObject gameObject)
	{
	}
		
	//------------------------------------
	public void FloatToBottom()
	{
	}
	
	//------------------------------------
	public void BuildCycleDone()
	{
	}
	
	//------------------------------------
	public void LetterDAtBottom()
	{
	}
		
	//------------------------------------
	public void LetterEAtBottom()
	{
	}
		
	//------------------------------------
	public void MovedOutOfFrame()
	{
	}
}

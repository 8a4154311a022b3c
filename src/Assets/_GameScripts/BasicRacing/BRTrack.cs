/*
 * A MeshRoad subtype for the track. It holds bottom and top values, a modifier, a sound count, a
 * hit camera, seven named ScrollerPiece fields plus a list of pieces, and an int map with a
 * current index. It overrides Start, Update and OnSectionChange and declares the
 * OnRoadSectionChange event. It takes map data as a string through StringToMap and has methods
 * that work on pairs of QuadraticBezier curves and on a boost texture fade.
 */
using UnityEngine;
using System.Collections.Generic;

public class BRTrack : MeshRoad 
{
	public float bottom;
	public float top;
	public float modifier;
	public int numSounds;
	/// <summary>
	/// A Camera reference assigned from outside this class.
	/// </summary>
	public Camera hitCam;
	/// <summary>
	/// Four curve pieces, one straight, one ramp up and one ramp down, each a separate field beside
	/// the pieces list.
	/// </summary>
	public ScrollerPiece curve1;
	public ScrollerPiece curve2;
	public ScrollerPiece curve3;
	public ScrollerPiece curve4;
	public ScrollerPiece straight;
	public ScrollerPiece rampUp;
	public ScrollerPiece rampDown;
	
	public List<ScrollerPiece> pieces;
	
	public int[] map;
	/// <summary>
	/// Starts at 0, the first slot of map. An index past map.Length - 1 throws
	/// IndexOutOfRangeException.
	/// </summary>
	protected int mapIndex = 0;
	
	/// <summary>
	/// Null until a handler subscribes, and only BRTrack can raise it.
	/// </summary>
	public event OnRoadSectionChangeHandler OnRoadSectionChange;
	
	//-------------------------------------------------------
	public BRTrack()
	{
	}
	//-------------------------------------------------------
	public override void Start()
	{
	}
	//-------------------------------------------------------
	protected void StringToMap(string mapData)
	{
	}
	//-------------------------------------------------------
	public override void Update()
	{
	}
	//-------------------------------------------------------
	protected void PlayKeyboardForIndex(int index)
	{
	}
	//-------------------------------------------------------
	public override void OnSectionChange(int section) 
	{
	}
	//-------------------------------------------------------
	protected void MatchPiece(QuadraticBezier lastCurve, QuadraticBezier curveToModify)
	{
	}
	//-------------------------------------------------------
	protected void LocalizeCurve(QuadraticBezier newCurve, QuadraticBezier curveToModify)
	{
	}
	//-------------------------------------------------------
	public void FadeInBoost()
	{
	}
	//-------------------------------------------------------
	public void FadeOutBoost()
	{
	}
	//-------------------------------------------------------
	public void OnTextureFade(float val)
	{
	}
}

/*
 * A RoadScroller subtype with public wall and finish flags and a BRWall reference. It overrides
 * Awake and segmentWrapped, which receives a RoadSegment.
 */
using UnityEngine;

public class BRRoadScroller : RoadScroller
{
	/// <summary>
	/// Both flags start false.
	/// </summary>
	public bool showWall = false;
	public bool showFinish = false;
	public BRWall wall;
	
	//---------------------------------------------------------
	public BRRoadScroller() : base()
	{
	}
	//--------------------------------------------------------
	public override void Awake()
	{
	}	
	
	//--------------------------------------------------------
	protected override void segmentWrapped(RoadSegment segment)
	{
	}
}

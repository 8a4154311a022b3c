/*
 * A Scroller tied to one season, with a modifier and a season-complete flag.
 */
using UnityEngine;

public class STSeasonalScroller : Scroller
{
	public float modifier;
	public StickTogetherSceneController.Season season;
	protected bool seasonComplete;

	public override void OnPositionReset()
	{
	}

	public void Update()
	{
	}
}

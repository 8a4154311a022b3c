/*
 * A TileScroller that tracks shuffling, completed pieces and moved pieces. It exposes first-reset
 * and completed-build callbacks and declares handlers for breaking apart, tile resets, touched
 * track pieces and finishing a build.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class STTrack : TileScroller
{
	protected bool needsShuffle;
	protected int shuffleIndex;
	protected int completedPiecesIndex;
	public FirstResetHandler FirstReset;
	public CompletedBuildHandler CompletedBuild;
	protected float origY;
	protected List<GameObject> movedPieces;
	protected bool completedBuild;

	public override void Awake()
	{
	}

	public override void Update()
	{
	}

	public void BreakApart()
	{
	}

	public override void TileReset(GameObject tile)
	{
	}

	protected void TouchedTrackPiece(object sender, EventArgs e, GameObject go)
	{
	}

	protected void DoneBuilding()
	{
	}
}

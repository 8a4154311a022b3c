/*
 * Slides a lego group down at the rocket's force times speedModifier until it stops at
 * initialStopY. Once the group is fully built, a touch tweens it to that stop, scales it to 1.25
 * and starts a per-frame drift. DropIn replays the descent as a tween from maxY.
 */
using UnityEngine;

using System;

public class SOBLegoStack : LegoGroup
{
	public bool comingIn = true;
	public float speedModifier;
	public float initialStopY;
	public float maxY;
	protected bool floatingDown = false;

	protected bool animationComplete = false;
	
	public override void Awake ()
	{
	}

	public override void TouchedLego(object sender, EventArgs e, GameObject gameObject){
		base.TouchedLego(sender, e, gameObject);

		// floatingDown latches, so only the first touch after the build completes starts the
		// tweens.
		if(fullyBuilt && !floatingDown){
			floatingDown = true;

			iTween.MoveTo(this.gameObject, iTween.Hash("y", initialStopY, "oncomplete", "DoneBuilding", "time", 1f, "easetype", "linear"));

			iTween.ScaleTo(this.gameObject, iTween.Hash("x", 1.25f, "y", 1.25f,"time", 1f, "easetype", "linear"));

			LegoPieces[0].Touch += TouchedLego;
		}
	}

	public override void ActivateNext()
	{
		foreach(LegoPiece piece in LegoPieces)
			piece.isActive = false;

		// Each call leaves piece 0 as the only active piece and sets activeIndex back to 0; an
		// empty LegoPieces list throws here.
		LegoPieces[0].isActive = true;
			activeIndex = 0;
	}

	public void DropIn(){
		this.transform.localPosition = new Vector3(this.transform.localPosition.x, maxY, this.transform.localPosition.z);
		iTween.MoveTo(this.gameObject, iTween.Hash("y", initialStopY, "time", 1f, "easetype", "linear", "oncomplete", "Reset"));
	}

	protected void Reset(){
		this.GetComponent<ScaleToTargetClip>().enabled = true;
	}

	public void Update()
	{
		if(comingIn){
			this.transform.localPosition += new Vector3(0, -SortOutBluesSceneController.force * speedModifier * Time.deltaTime, 0);

			if(this.transform.localPosition.y < initialStopY){
				comingIn = false;
				this.transform.localPosition = new Vector3(this.transform.localPosition.x, initialStopY, this.transform.localPosition.z);
			}
		}

		if(floatingDown){
			// The y term cancels to 4.2, so y falls by 4.2 × speedModifier per second, while the z
			// term pulls z toward y − 4.2.
			this.transform.localPosition -= new Vector3(0, this.transform.localPosition.y - (this.transform.localPosition.y - 4.2f), this.transform.localPosition.z - (this.transform.localPosition.y - 4.2f)) * speedModifier * Time.deltaTime;
		}
	}

	protected void DoneBuilding(){
		animationComplete = true;
	}
}

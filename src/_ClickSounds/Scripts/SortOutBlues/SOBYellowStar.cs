/*
 * A SimpleButton star. Spin adds one full z turn over one second and is guarded by isSpinning
 * until the tween calls DoneSpinning. Reset sets its scale to 25.
 */
using UnityEngine;
using System;

public class SOBYellowStar : SimpleButton
{
	protected bool isSpinning = false;

	public void Reset(){
		StopCoroutine("Spin");

		transform.localScale = new Vector3(25f, 25f, 25f);
	}

	protected void Touched(object sender, EventArgs e, GameObject gameObject){
	}

	protected void Spin(){
		if(!isSpinning){
			isSpinning = true;

			iTween.RotateAdd(gameObject, iTween.Hash("amount", new Vector3(0, 0, 360), "time", 1f, "oncomplete", "DoneSpinning"));
		}
	}

	public void DoneSpinning(){
		isSpinning = false;
	}
}

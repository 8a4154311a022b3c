/*
 * Keeps a touchable lego piece falling at modifier units per second. While isAnimating, it wraps
 * to the top at a random x within ±2.1 and fades in once it drops below -maxY. A touch adds a
 * faster fall driven by the rocket's force.
 */
using UnityEngine;
using System;

public class SOBFloatingLego : MonoBehaviour
{
	public float randomX;
	public float maxY;
	public float modifier = 2f;

	protected LegoPiece legoPiece;
	public bool isAnimating = true;
	
	protected bool isSpeedingUp = false;

	public void Start(){
		legoPiece = this.GetComponent<LegoPiece>();

		legoPiece.isActive = true;
		legoPiece.Touch += Touched;
	}

	protected void Touched(object sender, EventArgs e, GameObject gameObject){
		ShowTouchFeedback();
	}

	public void Update()
	{
		if(isSpeedingUp)
		{
			transform.localPosition += new Vector3(0, -SortOutBluesSceneController.force * 2f * Time.deltaTime, 0);

			// The 0.01 margin leaves it below -maxY, so the wrap check below fires in this same
			// frame.
			if(transform.localPosition.y < -maxY - 0.01f)
				isSpeedingUp = false;
		}

		if(isAnimating && !isSpeedingUp)
		{
			transform.localPosition += new Vector3(0, 0, 0);

			if(transform.localPosition.y < -maxY)
			{
				transform.localPosition = new Vector3((UnityEngine.Random.value * 2f - 1f) * 2.1f, maxY, 0);

				iTween.FadeTo(gameObject, iTween.Hash("amount", 1f));
			}
		}

		transform.localPosition += new Vector3(0, -modifier * Time.deltaTime, 0);
	}

	protected void ShowTouchFeedback(){
		isSpeedingUp = true;
	}
}

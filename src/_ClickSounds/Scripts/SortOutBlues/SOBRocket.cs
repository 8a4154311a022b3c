/*
 * Holds the static force that other scene objects read every frame. A coroutine started in Start
 * moves force by forceRampup per second. MoveReallyFast restarts the force from 1.2 and switches
 * the tail to blue.
 */
using UnityEngine;
using System;
using System.Collections;

public class SOBRocket : SimpleButton {

	public float maxForce = 80f;
	public float minForce = 8f;
	public float forceRampup = 3f;

	public static bool increaseForce;
	public static float force = 0;

	public SOBRocketTail tail;
	protected static SOBRocketTail tailRef;

	public float speedSmooth = 1f;

	public float tolerance = 0.2f;

	protected bool isMovingFast = false;
	protected static bool isSpeedingUp;

	public override void Awake(){
		base.Awake();

		TouchBegan += TouchedRocket;
		// tailRef is static, so the rocket that woke last supplies the tail for every press
		// handler.
		tailRef = tail;
	}

	public void Start(){
		isSpeedingUp = false;

		StartCoroutine(Rocket());
	}

	// after a press, force climbs to maxForce; then it settles back to minForce
	protected IEnumerator Rocket(){
		while(true){
			if(increaseForce){
				force = Mathf.Min(force + forceRampup * Time.deltaTime, maxForce);

				if(force >= maxForce)
					increaseForce = false;
			}
			else
				force += Mathf.Clamp(minForce - force, -forceRampup * Time.deltaTime, forceRampup * Time.deltaTime);

			yield return null;
		}
	}

	public void OnDisable()
	{
		StopCoroutine("MoveReallyFast");
	}

	protected void TouchedRocket(object sender, EventArgs e, GameObject go){
		increaseForce = true;

		tailRef.fire.transform.localPosition = new Vector3(0, -0.1f, 1);
	}

	public override void Update(){
		base.Update();
	}

	public void MoveReallyFast(){
		Debug.Log("CALLED!");

		force = 1.2f;

		increaseForce = true;

		tail.useBlueTail = true;
	}
}

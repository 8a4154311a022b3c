/*
 * A SimpleButton star that falls at twice the rocket's force per second while its local y is above
 * 6, then stops. A touch jumps it to world (0, 10, 0); OnSpawn or StarDone put it back at local y
 * 10.
 */
using UnityEngine;
using System;

public class SOBPurpleStar : SimpleButton
{
	public GameObject tail;

	public override void Awake(){
		base.Awake();
		onClick.Subscribe(Touched);
	}

	public void OnSpawn(){
		ResetPosition();
	}

	protected void Touched(object sender, EventArgs e, GameObject gameObject){
		transform.position = new Vector3(0, 10f, 0);
	}

	public void StarDone(){
		ResetPosition();
	}

	// back above the top, at a random x
	public void ResetPosition(){
		transform.localPosition = new Vector3(UnityEngine.Random.Range(-2f, 2f), 10f, 0);
	}

	public override void Update(){
		base.Update();

		if(transform.localPosition.y > 6f)
			transform.localPosition += new Vector3(0, -SortOutBluesSceneController.force * 2f * Time.deltaTime, 0);
	}
}

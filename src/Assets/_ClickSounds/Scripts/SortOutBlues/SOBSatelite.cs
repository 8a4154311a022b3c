/*
 * A LegoGroup that hands lego touches to the base handler unchanged; DropIn snaps it to local y
 * -18 and keeps its x and z.
 */
using UnityEngine;
using System;

public class SOBSatelite : LegoGroup {

	protected SOBScrollClip scroller;
	protected bool doneBuilding = false;

	public override void Awake(){
	}

	public void DropIn(){
		this.transform.localPosition = new Vector3(this.transform.localPosition.x, -18f, this.transform.localPosition.z);
	}	

	public override void TouchedLego(object sender, EventArgs e, GameObject gameObject){
		base.TouchedLego(sender, e , gameObject);
	}

	public void Update(){
	}

	protected void DoneBuilding(){
		doneBuilding = true;
	}
}

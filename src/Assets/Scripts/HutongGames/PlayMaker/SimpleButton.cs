/*
 * Turns mouse input into touch-style events for the object carrying this script, using a physics
 * raycast from the main camera each frame. A press on this collider raises TouchBegan. When
 * IsReady, it then takes the click path: TouchedSimpleButton, then every onClick handler. Dragging
 * onto another collider cancels, and releasing over this collider raises TouchEnded. The touching
 * flag links the three phases. PressFeedback clears IsReady, so presses during its animation raise
 * only TouchBegan.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class SimpleButton : MonoBehaviour {
    public event TouchBeganEventHandler TouchBegan;
    public event TouchEndedEventHandler TouchEnded;
    public event TouchMovedEventHandler TouchMoved;
    public event TouchStationaryEventHandler TouchStationary;
    public event TouchCancelledEventHandler TouchCancelled;
    public event EventHandler TouchedSimpleButton;
    [NonSerialized] public ClickHandlers onClick = new ClickHandlers();
    public bool IsReady = true;
    bool touching;

    /// <summary>
    /// A plain list, so subscribing the same handler twice makes it run twice per click.
    /// </summary>
    public class ClickHandlers : List<TouchBeganEventHandler> {
        public void Subscribe(TouchBeganEventHandler handler) {
            Add(handler);
        }
    }

	public virtual void Awake() {
	}
	public virtual void Update() {
	    // Space sends PAUSE through an FsmEventHelper, but only if this object has one.
	    if (Input.GetKeyDown(KeyCode.Space) && GetComponent<FsmEventHelper>()) GetComponent<FsmEventHelper>().sendEvent("PAUSE");
				if (Input.GetMouseButtonDown(0)) {
					//get the ray baby!!
					RaycastHit hit = new RaycastHit();
					var mousePosition = Input.mousePosition;
    				var ray = Camera.main.ScreenPointToRay(new Vector3(mousePosition.x, mousePosition.y, -30));
    				if(Physics.Raycast(ray, out hit)) {
    					Debug.Log(hit.collider.name);
    					if (hit.collider.gameObject == this.gameObject) {
    						touching = true;
    						_TouchBegan();
    					}
    				}
			    }

			    if (Input.GetMouseButton(0)) {
			        	//get the ray baby!!
						RaycastHit hit = new RaycastHit();
						var mousePosition = Input.mousePosition;
	    				var ray = Camera.main.ScreenPointToRay(new Vector3(mousePosition.x, mousePosition.y, -30));
	    				if(Physics.Raycast(ray, out hit)) {
	    					Debug.Log(hit.transform.name);
	    					// A held ray that hits nothing does not cancel; only a hit on a
	    					// different object does.
	    					if (touching && hit.transform.gameObject != this.gameObject) { touching = false; _TouchCancelled(); }
	    				}
			    }

			    if (Input.GetMouseButtonUp(0)) {
			        touching = false;
			        //get the ray baby!!
					RaycastHit hit = new RaycastHit();
					var mousePosition = Input.mousePosition;
    				var ray = Camera.main.ScreenPointToRay(new Vector3(mousePosition.x, mousePosition.y, -30));
    				// A release over this object raises TouchEnded, and one over another collider
    				// raises nothing. A release whose ray hits nothing raises TouchCancelled even
    				// if this button was never pressed, so every SimpleButton in the scene reports
    				// it.
    				if(Physics.Raycast(ray, out hit)) {
    					if (hit.collider.gameObject == this.gameObject) _TouchEnded();
    				} else _TouchCancelled();
			    }
	}
	protected virtual void _TouchBegan() {
		if (TouchBegan != null) TouchBegan(this, EventArgs.Empty, gameObject);
		// TouchBegan fires first regardless of IsReady; only the click handlers wait on it.
		if (IsReady) _PressComplete();
	}
	protected virtual void _TouchEnded() {
		if (TouchEnded != null) TouchEnded(this, EventArgs.Empty, gameObject);
	}
	protected virtual void _TouchMoved() {
	}
	protected virtual void _TouchStationary() {
	}
	protected virtual void _TouchCancelled() {
		if (TouchCancelled != null) TouchCancelled(this, EventArgs.Empty, gameObject);
	}
	protected virtual void _PressComplete() {
		if (TouchedSimpleButton != null) TouchedSimpleButton(this, EventArgs.Empty);
		foreach (TouchBeganEventHandler handler in onClick) handler(this, EventArgs.Empty, gameObject);
	}
	// a short press animation; the button is not ready while it runs
	public IEnumerator PressFeedback() {
		IsReady = false;
		// The scale saved here is restored after 0.15 seconds, overwriting any scale change made
		// in the meantime.
		Vector3 scale = transform.localScale;
		transform.localScale = scale * 0.9f;
		yield return new WaitForSeconds(0.15f);
		transform.localScale = scale;
		IsReady = true;
	}
}

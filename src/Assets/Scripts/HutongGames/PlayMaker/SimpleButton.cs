using UnityEngine;

public class SimpleButton : MonoBehaviour {
    public event TouchBeganEventHandler TouchBegan;
    public event TouchEndedEventHandler TouchEnded;
    public event TouchMovedEventHandler TouchMoved;
    public event TouchStationaryEventHandler TouchStationary;
    public event TouchCancelledEventHandler TouchCancelled;

	public virtual void Awake() {
	}
	public virtual void Update() {
	    if (Input.GetKeyDown(KeyCode.Space)) transform.gameObject.GetComponent<FsmEventHelper>().sendEvent("PAUSE");
				if (Input.GetMouseButtonDown(0)) {
					//get the ray baby!!
					RaycastHit hit = new RaycastHit();
					var mousePosition = Input.mousePosition;
    				var ray = Camera.main.ScreenPointToRay(new Vector3(mousePosition.x, mousePosition.y, -30));
    				if(Physics.Raycast(ray, out hit)) {
    					Debug.Log(hit.collider.name);
    					if (hit.collider.gameObject == this.gameObject) {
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
	    					if (hit.transform.gameObject != this.gameObject) _TouchCancelled();
	    				}
			    }

			    if (Input.GetMouseButtonUp(0)) {
			        //get the ray baby!!
					RaycastHit hit = new RaycastHit();
					var mousePosition = Input.mousePosition;
    				var ray = Camera.main.ScreenPointToRay(new Vector3(mousePosition.x, mousePosition.y, -30));
    				if(Physics.Raycast(ray, out hit)) {
    					if (hit.collider.gameObject == this.gameObject) _TouchEnded();
    				} else _TouchCancelled();
			    }
	}
	protected virtual void _TouchBegan() {
	}
	protected virtual void _TouchEnded() {
	}
	protected virtual void _TouchMoved() {
	}
	protected virtual void _TouchStationary() {
	}
	protected virtual void _TouchCancelled() {
	}
}

/*
 * Slides along world z by minus the scene force each frame. Past -30 it wraps to (0, 0.25, 30 plus
 * the overshoot), so z -31 becomes 29.
 */
using UnityEngine;

public class STTrainStation : MonoBehaviour
{
	protected bool gateClosed;

	public void SetGate(bool closed)
	{
		gateClosed = closed;
	}

	public void Update(){
		transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - StickTogetherSceneController.force);
		
		if(transform.position.z < -30f){
			transform.position = new Vector3(0, 0.25f, 30f + (transform.position.z + 30));
		}
	}
}

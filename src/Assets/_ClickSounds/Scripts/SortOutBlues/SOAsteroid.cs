/*
 * Drops the object at twice the rocket's force per second after a random pause of up to five
 * seconds; below y -10 it respawns high above and its tail fades out at once.
 */
using UnityEngine;

public class SOAsteroid : MonoBehaviour {

	public GameObject tail;

	protected bool increaseForce = false;

	protected bool _canMove = false;
	protected float _delay = 0;	

	public void Awake(){
		SOBRocket.increaseForce = this.increaseForce;
	}

	public void Reset(){
		_canMove = false;
		// Integer arguments pick the whole-number overload, so the height is 15 to 19 and never
		// 20.
		float startingPosition = Random.Range(15, 20);

		transform.position = new Vector3(3.3f, startingPosition, transform.position.z);
		_delay = Random.Range(0f, 5);
	}

	public void Update(){
		if(_delay > 0)
			_delay -= Time.deltaTime;
		else
			_canMove = true;

		if(_canMove)
			transform.position += new Vector3(0, -SortOutBluesSceneController.force * 2f * Time.deltaTime, 0);

		if(transform.position.y < -10f){
			Reset();

			iTween.FadeTo(tail,iTween.Hash("amount", 0,"time", 0));
		}
	}
}

/*
 * Moves the asteroid child down at 1.5 times the rocket's force per second and pins the tail to
 * local z 58. Below y -8.9 the asteroid returns to y 9.15 at a random x within ±2.
 */
using UnityEngine;

public class SOBAsteroidWithTail : MonoBehaviour {

	public GameObject asteroid;
	public GameObject tail;

	public void Start(){
	}

	public void Update(){
		asteroid.transform.localPosition = new Vector3(asteroid.transform.localPosition.x, asteroid.transform.localPosition.y - SortOutBluesSceneController.force * 1.5f * Time.deltaTime, asteroid.transform.localPosition.z);
		tail.transform.localPosition = new Vector3(tail.transform.localPosition.x, tail.transform.localPosition.y, 58f);

		if (asteroid.transform.localPosition.y < -8.9f){
			asteroid.transform.localPosition = new Vector3(Random.Range(-2f, 2f), 9.15f, 58f);
			tail.transform.localPosition = new Vector3(tail.transform.localPosition.x, tail.transform.localPosition.y, 58f);
		}
	}
}

/*
 * CreateStars starts a coroutine, found by name, that instantiates numYellow yellow stars, then
 * numWhite white, then numPurple purple. Each star is parented under this object and sent OnSpawn,
 * and the coroutine pauses spawnDelay seconds after each one.
 */
using UnityEngine;
using System.Collections;

public class SOBStarCreator : MonoBehaviour
{
	public GameObject yellowStar;
	public GameObject whiteStar;
	public GameObject purpleStar;
	
	public int numYellow = 0;
	public int numWhite = 0;
	public int numPurple = 0;

	public float spawnDelay = 0.2f;

	public void Awake(){
	}

	public void CreateStars()
	{
		StartCoroutine("Stars");
	}	

	protected IEnumerator Stars()
	{
		GameObject[] prefabs = { yellowStar, whiteStar, purpleStar };
		int[] counts = { numYellow, numWhite, numPurple };

		for(int i = 0; i < prefabs.Length; i++){
			for(int j = 0; j < counts[i]; j++){
				GameObject star = Instantiate(prefabs[i]) as GameObject;
				star.transform.parent = transform;
				star.SendMessage("OnSpawn");

				yield return new WaitForSeconds(spawnDelay);
			}
		}
	}
}

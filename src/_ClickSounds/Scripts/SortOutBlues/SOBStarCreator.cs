using UnityEngine;

public partial class SOBStarCreator : MonoBehaviour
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
}

/*
 * A MonoBehaviour with only a constructor and an Update that Unity calls each frame while enabled.
 */
using UnityEngine;

public class BYSBird : MonoBehaviour 
{
	//--------------------------------------------------------
	public BYSBird()
	{
	}
	//--------------------------------------------------------
	public void Update()
	{
	}
}

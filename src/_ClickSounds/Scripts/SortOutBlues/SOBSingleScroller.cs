/*
 * Stores a modifier, a y limit and an animating flag; the Update body is empty.
 */
using UnityEngine;

public class SOBSingleScroller : MonoBehaviour
{
	public float modifier;
	public float yMax;
	public bool isAnimating;

	public void Update(){
	}
}

/*
 * A component whose only member, Update, has an empty body.
 */
using UnityEngine;

public class STForegroundScroller : MonoBehaviour
{
	public void Update()
	{
	}
}

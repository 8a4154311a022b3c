/*
 * Forces its local z to -0.5 every frame and leaves x and y as they are.
 */
using UnityEngine;

public class SOBStartZone : MonoBehaviour
{
	public void Update(){
		if(transform.localPosition.z != -0.5f)
			transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, -0.5f);
	}
}

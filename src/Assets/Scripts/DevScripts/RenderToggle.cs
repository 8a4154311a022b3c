/*
 * Toggles the SkinnedMeshRenderer of whatever collider a left click hits; the collider stays
 * active, so a second click turns the renderer back on.
 */
using UnityEngine;

public class RenderToggle : MonoBehaviour {
	
	// Update is called once per frame
	public void Update () {
				if (Input.GetMouseButtonDown(0)) {
					//get the ray
					RaycastHit hit = new RaycastHit();
					var mousePosition = Input.mousePosition;
    				var ray = Camera.main.ScreenPointToRay(new Vector3(mousePosition.x, mousePosition.y, -30));
    				// Only the nearest hit counts. Colliders without a SkinnedMeshRenderer are
    				// only logged by name.
    				if (Physics.Raycast(ray, out hit)) {
    					Debug.Log(hit.collider.name);
    					
    					SkinnedMeshRenderer r = hit.collider.gameObject.GetComponent <SkinnedMeshRenderer>();
    					if( r != null ){
							r.enabled = !r.enabled;
    						Debug.Log("I GOT THIS MUTHAFUCKA");
    					}
    				}
			    }
	}
}

/*
 * On each left click, casts a ray forward from the clicked world point and plays a fixed animation
 * clip on the tk2d sprite animator of the collider it hits, logging the clip library and its clip
 * count.
 */
using UnityEngine;

public class ManagedSpriteToggler : MonoBehaviour {
	
	// Update is called once per frame
	public void Update () {
	    if (Input.GetMouseButtonDown(0) ){
	        Debug.Log("MOUSE DOWN");
	        // Here -10 is passed as the distance from the main camera, and the ray then runs along
	        // world +Z from that point.
	        Vector3 pos = Camera.main.ScreenToWorldPoint( new Vector3( Input.mousePosition.x, Input.mousePosition.y, -10.0f ) );
	        Ray ray = new Ray( pos, Vector3.forward );
	        RaycastHit hit;
			
			// Only colliders within 20 units of the ray origin count.
			if (Physics.Raycast(ray, out hit, 20)  ) {
			    Debug.Log("YES RAY HIT at point "+hit.point);
			    
                var clipName = "Getting Into Car_AA";
                
                tk2dSpriteAnimator cloneSpriteAnimator = hit.collider.gameObject.GetComponent< tk2dSpriteAnimator >();
                // Objects without a tk2dSpriteAnimator are ignored. Library must be set, because
                // its clips are read next.
                if (cloneSpriteAnimator == null) return;

                Debug.Log("SPRITE ANIMATION COLLECTION: "+cloneSpriteAnimator.Library);

                tk2dSpriteAnimationClip[] animationClips = cloneSpriteAnimator.Library.clips;
                int clipCount = animationClips.Length;
                Debug.Log("SPRITE ANIMATION COLLECTION HAS:"+clipCount+" ITEMS");

                cloneSpriteAnimator.Play(clipName);
			}
	    }
	}
}

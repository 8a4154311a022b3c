/*
 * Grows and shrinks the rocket's fire sprite with SOBRocket.force and switches the sheet between
 * open and closed fan sprites. The scale cap is maxScale × 2 with the blue tail, maxScale / 1.3
 * with the yellow tail, and plain maxScale otherwise. If both flags are set, blue wins.
 */
using UnityEngine;

public class SOBRocketTail : MonoBehaviour {

	public GameObject fire;
	
	public float maxScale;
	public float scaleHelper;	
	public bool useBlueTail;
	public bool useYellowTail;

	protected PackedSpritePixels spriteSheet;
	
	public void Start(){
		spriteSheet = this.GetComponent<PackedSpritePixels>();
	}

	public void Update()
	{
		if(useBlueTail){
			// Below the cap, the fire grows on x and y by force × 0.625 per second; with force 8
			// that is 5 units per second.
			if (SOBRocket.force > 0 && fire.transform.localScale.x < maxScale * 2f){
				spriteSheet.SwitchSprite("OpenFans");
				fire.transform.localScale += new Vector3((SOBRocket.force * 1.25f / 2) * Time.deltaTime, (SOBRocket.force * 1.25f / 2) * Time.deltaTime, 0);
			}
			else if (fire.transform.localScale.x > 0){
				spriteSheet.SwitchSprite("ClosedFans");
				fire.transform.localScale -= new Vector3((SOBRocket.force * 1.25f / 2) * Time.deltaTime, (SOBRocket.force * 1.25f / 2) * Time.deltaTime, 0);
			}
			else if(fire.transform.localScale.x < 0){
				fire.transform.localScale = new Vector3(0, 0, fire.transform.localScale.z);
			}
			
			// A grow step can overshoot the cap, so this sets the scale to scaleHelper below it.
			if(fire.transform.localScale.x > maxScale * 2f){
				fire.transform.localScale = new Vector3(maxScale * 2f - scaleHelper, maxScale * 2f - scaleHelper, fire.transform.localScale.z);
			}
		}
		else if(useYellowTail){
			// Same rules as the blue branch with the cap at maxScale / 1.3; for maxScale 1.3 the
			// cap is 1.
			if (SOBRocket.force > 0 && fire.transform.localScale.x < maxScale / 1.3f){
				spriteSheet.SwitchSprite("OpenFans");
				fire.transform.localScale += new Vector3((SOBRocket.force * 1.25f / 2) * Time.deltaTime, (SOBRocket.force * 1.25f / 2) * Time.deltaTime, 0);
			}
			else if (fire.transform.localScale.x > 0){
				spriteSheet.SwitchSprite("ClosedFans");
				fire.transform.localScale -= new Vector3((SOBRocket.force * 1.25f / 2) * Time.deltaTime, (SOBRocket.force * 1.25f / 2) * Time.deltaTime, 0);
			}
			else if(fire.transform.localScale.x < 0){
				fire.transform.localScale = new Vector3(0, 0, fire.transform.localScale.z);
			}
			
			if(fire.transform.localScale.x > maxScale / 1.3f){
				fire.transform.localScale = new Vector3(maxScale / 1.3f - scaleHelper, maxScale / 1.3f - scaleHelper, fire.transform.localScale.z);
			}
		}
		else{
			if (SOBRocket.force > 0 && fire.transform.localScale.x < maxScale){
				spriteSheet.SwitchSprite("OpenFans");
				fire.transform.localScale += new Vector3((SOBRocket.force * 1.25f / 2) * Time.deltaTime, (SOBRocket.force * 1.25f / 2) * Time.deltaTime, 0);
			}
			else if (fire.transform.localScale.x > 0){
				spriteSheet.SwitchSprite("ClosedFans");
				fire.transform.localScale -= new Vector3((SOBRocket.force * 1.25f / 2) * Time.deltaTime, (SOBRocket.force * 1.25f / 2) * Time.deltaTime, 0);
			}
			else if(fire.transform.localScale.x < 0){
				fire.transform.localScale = new Vector3(0, 0, fire.transform.localScale.z);
			}
			
			if(fire.transform.localScale.x > maxScale){
				fire.transform.localScale = new Vector3(maxScale - scaleHelper, maxScale - scaleHelper, fire.transform.localScale.z);
			}
		}
	}
}

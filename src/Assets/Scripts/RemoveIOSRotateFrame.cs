using UnityEngine;
 
public class RemoveIOSRotateFrame : MonoBehaviour {
	public void Start() {
        RemoveDefaultIOSRotation();
		
		print("Removed default iOS rotate frame");
    }

    protected void RemoveDefaultIOSRotation() {
		#if UNITY_EDITOR
			return;
		#endif
		ScreenOrientation orientation = Screen.orientation;
		if (
			orientation==ScreenOrientation.PortraitUpsideDown || 
			orientation==ScreenOrientation.LandscapeLeft || 
			orientation==ScreenOrientation.LandscapeRight
		) {
			Screen.orientation = ScreenOrientation.Portrait;
		}
		else {
		Debug.LogWarning("RemoveDefaultIOSRotation not triggered");
	}
    }
}

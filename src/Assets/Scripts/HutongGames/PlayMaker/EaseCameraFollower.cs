/*
 * Each Update copies xPos from the main camera's EaseCamera into this object's x, keeping its own
 * y and z.
 */
using UnityEngine;

public class EaseCameraFollower : MonoBehaviour {
    // Update is called once per frame
    public virtual void Update() {
        EaseCamera easeCamera = Camera.main.GetComponent<EaseCamera>();
        transform.localPosition = new Vector3(easeCamera.xPos, transform.localPosition.y, transform.localPosition.z);
    }
}

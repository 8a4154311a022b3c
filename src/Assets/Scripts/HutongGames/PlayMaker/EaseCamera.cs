/*
 * Update advances xPos by offsetX per second while moveOn is set, then places the object at (xPos,
 * yPos), keeping its z.
 */
using UnityEngine;

public class EaseCamera : MonoBehaviour {
    public float xPos;
    public float yPos;
    public float camWidth = 1;
    public float camHeight = 1;
    public float offsetX;
    public bool moveOn;

    // Update is called once per frame
    public void Update() {
        if (moveOn) xPos += offsetX * Time.deltaTime;
        transform.localPosition = new Vector3(xPos, yPos, transform.localPosition.z);
    }
}

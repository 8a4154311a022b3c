/*
 * Each frame sets the SpriteTail's vertex count from the object's height. It is 4 beyond 50 units
 * from zero; otherwise it is derived from both the height and the previous count.
 */
using UnityEngine;

public class TailTester : MonoBehaviour {
    public Rect bounds = new Rect(0, 0, 100, 100);

    // Update is called once per frame
    public void Update() {
        SpriteTail tail = GetComponent<SpriteTail>();
        if(tail) {
            float thold = 50f;
            if(Mathf.Abs(transform.localPosition.y) > thold) {
                tail.verticeCount = 4;
            } else {
                // Example at y = 0: a count of 15 gives prc 1 and a new count of 4. The next
                // frame, 4 gives prc 0.267 and floor(12.07) = 12.
                var prc = Mathf.Abs((tail.verticeCount / 15f) - Mathf.Abs(transform.localPosition.y / thold));
                tail.verticeCount = Mathf.FloorToInt(Mathf.Lerp(15, 4, prc));
                Debug.Log(prc);
            }
        }
    }
}

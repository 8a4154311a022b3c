using UnityEngine;

public class Scroller : MonoBehaviour {
    public Rect bounds = new Rect(0, 0, 100, 100);
    public GameObject TileParent;

    // Update is called once per frame
    public virtual void Update() {
    }
    public virtual void OnPositionReset() {
    }
    // re-places the piece
    public void Reset() {
        // Reset only calls OnPositionReset, so subclasses re-place the piece by overriding that.
        OnPositionReset();
    }
}

/*
 * Road mesh driven by a chain of quadratic Bezier curves. Start selects the first curve and fixes
 * the time step at one third. The currentTime setter turns a time value into a section index and
 * calls OnSectionChange whenever that index changes.
 */
using UnityEngine;

public class MeshRoad : ProceduralMesh {
    public QuadraticBezier curve;
    public float speed = 30.0f;
    public int numCurves = 2;
    public float curveHeight = 100.0f;
    public bool scrollBlendTexture = false;
    protected float tilingX = 2.0f;
    protected float tilingBlendX = 8.0f;
    public QuadraticBezierContainer bezier;
    protected float bezierPosition;
    protected float curveInc = 0.0f;
    protected float timeInc = 0.0f;
    protected float _currentTime;
    protected int currentIndex = 0;
    protected int nextIndex = 0;

	public override void Start() {
        base.Start();
        curve = bezier.curves[0];
        // bezier.curves must hold at least one curve, or the indexer above throws. curveInc is
        // each curve's share of 1, for example 0.5 for two curves.
        curveInc = 1.0f / bezier.curves.Count;
        timeInc = 1.0f / 3.0f;
	}

    // Update is called once per frame
    public virtual void Update() { }
    public float currentTime {
        set {
            // Example: 0.5 / (1/3) = 1.5, truncated to section 1. Before Start runs, timeInc is 0
            // and this division is not finite.
            int index = (int)(value / timeInc);
            if (currentIndex != index) {
                nextIndex = currentIndex = index;
                OnSectionChange(currentIndex);
            }
        }
    }

    public virtual void OnSectionChange(int section) {
    }
}

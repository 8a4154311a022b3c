using UnityEngine;

/// <summary>
/// Holds a MeshRoad, a position on it, and front and back wheel objects with a wheel spin speed.
/// </summary>
public class CarFollower : MonoBehaviour {
    public MeshRoad road;
    public float positionOnRoad;
    protected float rot = 0;
    protected bool hasLastPos = false;
    protected float oldAngle = 0.0f;
    public GameObject frontWheel;
    public GameObject backWheel;
    public float wheelRotSpeed = 700.0f;
    protected float frontWheelPercentage;

    // Use this for initialization
    public void Awake() {
    }

    // Update is called once per frame
    public void Update() {
    }
}

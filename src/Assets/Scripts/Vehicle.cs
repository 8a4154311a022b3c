/*
 * Holds a vehicle's tuning: speed limits of -10 to 10 by default, acceleration and deceleration
 * rates, a wheel rotation factor and a wheel list. It also keeps touch and speed-up flags and a
 * starting y, behind virtual lifecycle hooks and updateSpeed.
 */
using UnityEngine;
using System.Collections.Generic;

public class Vehicle : MonoBehaviour {
    public GameObject rGameObject;
    public float maxSpeed = 10.0f;
    public float minSpeed = -10.0f;
    public float acceleration = 1.0f;
    public float decceleration = 1.0f;
    public float rotateWheelsBy = 1.0f;
    public List<GameObject> wheels = new List<GameObject>();
    protected bool _isBeingTouched = false;
    protected bool increaseSpeed = false;
    protected float _starty;
    
    public virtual void Awake() {
    }
    public virtual void Start() {
    }
    
    // Update is called once per frame
    public virtual void Update() {
	}
    public virtual void updateSpeed() {
	}
}

using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// A menu of items driven by a rotation value and index. TouchedItem, TouchedNext and TouchedBack
/// take (sender, EventArgs, GameObject), the SimpleButton event arguments.
/// </summary>
public class HMMenu : MonoBehaviour {
    // Public properties
    public List<GameObject> menuItems = new List<GameObject>();
    public float distanceFromCenter = 1f;
    public float xModifier = 1f;
    public float zModifier = 1f;
    public float changeSpeed = 50f; // the higher the number the slower the rotation will be
    public GameObject nextbutton;
    public GameObject backButton;

    // Non-public properties
    private float _menuRotation = 0f;
    /// <summary>
    /// Works together with _targetRotation, while _needsNext and _needsBack flag the pending
    /// direction.
    /// </summary>
    private int _index = 0;
    private float _targetRotation;
    private bool _needsNext;
    private bool _needsBack;

    // Use this for initialization
    public void Start() {
    }
    protected void SetupPositions() {
    }
    public void UpdatePositions() {
    }
    // SimpleButton list item touch handler
    public void TouchedItem(object sender, EventArgs e, GameObject gameObject) {
    }
    // SimpleButton next touch handler
    public void TouchedNext(object sender, EventArgs e, GameObject gameObject) {
    }
    // SimpleButton back touch handler
    public void TouchedBack(object sender, EventArgs e, GameObject gameObject) {
    }
    // internal touched index handler (overrideable)
    protected virtual void TouchedIndex(int i) {
    }

    // Accessors
    // _menuRotation
    public float menuRotation {
        set {
        }
    }
    public int index {
        set {
        }
    }
    /// <summary>
    /// Public so a tween can call it by name with each updated value.
    /// </summary>
    public void TweenRotChange(float val) {
    }
    // Go Forwards
    public void Next() {
    }
    // Go Backwards
    public void Back() {
    }

    // Update is called once per frame
    public void Update() {
    }
    protected void CheckNeedsNextBack() { }
}

/*
 * Holds a list of sheep, the pointA, pointB and controlPoint objects, and a flag for random start
 * delays.
 */
using UnityEngine;
using System.Collections.Generic;

public class SMSheepController : MonoBehaviour {
    public List<SMSheep> sheeps = new List<SMSheep>();
    public GameObject pointA;
    public GameObject pointB;
    public GameObject controlPoint;
    public bool useRandomDelay = false;

    public void Awake() {
    }
    public void Start() {
    }

    // Update is called once per frame
    public void Update() {
    }
}

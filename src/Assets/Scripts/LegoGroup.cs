/*
 * Reveals a list of LegoPiece objects one at a time. Start subscribes TouchedLego to each piece's
 * Touch and calls Restart, which shows only the first piece and, through ActivateNext, marks the
 * last shown piece as the one to touch. Because LegoPiece raises Touch only while isActive is set,
 * only that piece moves the build on; once the last piece shows, fullyBuilt is set and
 * LegosComplete fires.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class LegoGroup : MonoBehaviour {
    public List<LegoPiece> LegoPieces = new List<LegoPiece>();
    public bool fullyBuilt;
    public int activeIndex;
    protected int builtIndex;
    public event CompletedBuildHandler LegosComplete;

    public virtual void Awake() {
    }
    public virtual void Start() {
        foreach (LegoPiece piece in LegoPieces)
            piece.Touch += TouchedLego;
        Restart();
    }
    // shows only the first piece again
    public void Restart() {
        for (int i = 0; i < LegoPieces.Count; i++)
            LegoPieces[i].renderer.enabled = i == 0;
        builtIndex = 0;
        fullyBuilt = false;
        ActivateNext();
    }
    // each touch of the active piece builds the next one
    public virtual void TouchedLego(object sender, EventArgs e, GameObject gameObject) {
        if (fullyBuilt) return;
        // With three pieces, touches take builtIndex from 0 to 1 to 2; at 2 the group is complete,
        // and later touches return at the fullyBuilt check.
        LegoPieces[++builtIndex].renderer.enabled = true;
        ActivateNext();
        if (builtIndex == LegoPieces.Count - 1) {
            fullyBuilt = true;
            if (LegosComplete != null) LegosComplete();
        }
    }
    // the last piece built is the one to touch
    public virtual void ActivateNext() {
        for (int i = 0; i < LegoPieces.Count; i++)
            LegoPieces[i].isActive = i == builtIndex;
        activeIndex = builtIndex;
    }
    public void ToggleSmoke(bool on) {
        foreach (STSmokeEmitter emitter in GetComponentsInChildren<STSmokeEmitter>())
            emitter.emitting = on;
    }
}

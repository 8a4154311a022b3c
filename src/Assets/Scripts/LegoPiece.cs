/*
 * Raises Touch after a completed press, but only while isActive is set.
 */
using UnityEngine;
using System;

public class LegoPiece : SimpleButton {
    public bool isActive;
    public event TouchBeganEventHandler Touch;

    protected override void _PressComplete() {
        base._PressComplete();
        if (isActive && Touch != null) Touch(this, EventArgs.Empty, gameObject);
    }
}

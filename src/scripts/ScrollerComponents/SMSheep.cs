/*
 * Holds an SMPathFollower reference, with canMove and letMoveAfter members whose bodies contain no
 * statements.
 */
using UnityEngine;

public class SMSheep : MonoBehaviour {
    protected SMPathFollower _path;
    public void Awake() {
    }

    // Accessors
    // _canMove
    public bool canMove {
        set {
        }
    }
    public void letMoveAfter(float delay) {
    }
}

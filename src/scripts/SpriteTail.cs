/*
 * Holds only one serialized setting, verticeCount, defaulting to 15.
 */
using UnityEngine;

public class SpriteTail : MonoBehaviour {
    public int verticeCount = 15;
}

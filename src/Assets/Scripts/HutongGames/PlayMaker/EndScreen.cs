/*
 * An empty MonoBehaviour with no members.
 */
using UnityEngine;

public class EndScreen : MonoBehaviour {
}

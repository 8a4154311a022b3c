/*
 * Declares a MonoBehaviour with no members, so attaching it adds no fields or behaviour.
 */
using UnityEngine;

public class SMMoon : MonoBehaviour {}

/*
 * A plain list of Vector3 points given its own type name; it adds no members.
 */
using UnityEngine;
using System.Collections.Generic;

public class EaseContainer : List<Vector3>
{
}

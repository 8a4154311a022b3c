/*
 * A LegoGroup subtype with no members of its own, so it behaves as a LegoGroup.
 */
using UnityEngine;

public class SOBBlockStackx2 : LegoGroup
{
}

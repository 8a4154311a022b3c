/*
 * A LegoGroup subtype that declares nothing, so LegoGroup supplies all of its behaviour.
 */
using UnityEngine;

public class SOBBlockStackx4 : LegoGroup
{
}

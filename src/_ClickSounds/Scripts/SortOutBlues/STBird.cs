/*
 * A SimpleButton subtype that declares its own Update, whose body is empty.
 */
using UnityEngine;

public class STBird : SimpleButton
{
	public void Update()
	{
	}
}

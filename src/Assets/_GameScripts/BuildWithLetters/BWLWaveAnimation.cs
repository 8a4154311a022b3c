using UnityEngine;

public class BWLWaveAnimation : MonoBehaviour
{
	//------------------------------------------------------
	public virtual void Awake()
	{
	}
	//------------------------------------------------------
	public virtual void Update()
	{
	}
}

using UnityEngine;

public class BWLRoad : MonoBehaviour
{
}

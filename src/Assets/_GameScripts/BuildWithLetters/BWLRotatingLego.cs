using UnityEngine;

public class BWLRotatingLego : MonoBehaviour
{
}

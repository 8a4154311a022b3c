/*
 * Declares the five touch phases, an empty event-args type, and a MonoBehaviour that holds static
 * camera-selection flags and static touch-tracking state, whose per-frame update methods do
 * nothing yet.
 */
using UnityEngine;

public enum TouchPhaseEnum
{
	BEGAN,
	MOVED,
	STATIONARY,
	ENDED,
	CANCELED
}

public class RecordingProgressEventArgs : System.EventArgs
{
}


public class TouchManager : MonoBehaviour
{	
    public static bool useSceneCameras = false;
    public static bool useEndCameras = false;
    public static bool useUICameras = false;
    private static int count;
    private static bool mouseLeftButtonDown;

    private const int MAX_TOUCHES = 5;

    private void Update()
    {
    }

    private static void UpdatePosition()
    {
    }
}

// Stand-in for the vehicle controller package: only the members the game's scripts call.
using UnityEngine;

public class RCC_Camera : MonoBehaviour
{
	public enum CameraMode { TPS, FPS }
	public CameraMode cameraMode;
	public float distance, height;
}
public class RCC_UIController : MonoBehaviour { public bool pressing; }

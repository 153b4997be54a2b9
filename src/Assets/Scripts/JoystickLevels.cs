using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Holds button references set in the Inspector and has no logic of its own.
/// </summary>
public class JoystickLevels : MonoBehaviour
{
	public Button ButtonMenu; //в нужном канвасе Pause
	public Button ButtonRight; //в нужном канвасе Joystick
	public Button ButtonLeft; //в нужном канвасе Joystick
}

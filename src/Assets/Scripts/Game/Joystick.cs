/*
 * Holds references to eight UI buttons and has no behaviour of its own.
 */
using UnityEngine;
using UnityEngine.UI;

public class Joystick : MonoBehaviour
{
	public Button Button_Left;
	public Button Button_Right;
	public Button Button_Jump;
	public Button Button_Gravity;
	public Button Button_Jumpsss;
	public Button Button_LeftRun;
	public Button Button_RightRun;
	public Button Button_JumpRunStop;
}

using UnityEngine;

public class ClickPlayerToJump : MonoBehaviour
{
	public PlayerController PlayerController;

	//нажатие на игрока - прыжок
	void OnMouseDown()
	{
		PlayerController.Jump();
	}
}

using UnityEngine;

public class ClickDoorOpen : MonoBehaviour
{
	//нажатие на дверь открывает ее
	void OnMouseDown()
	{
		transform.parent.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
	}
}

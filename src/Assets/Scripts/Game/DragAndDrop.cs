/*
 * While the object is dragged, it moves to the pointer's world point and keeps its own z.
 */
using UnityEngine;

public class DragAndDrop : MonoBehaviour
{
	//перетаскивание пальцем
	void OnMouseDrag()
	{
		Vector3 mouse = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		transform.position = new Vector3(mouse.x, mouse.y, transform.position.z);
	}
}

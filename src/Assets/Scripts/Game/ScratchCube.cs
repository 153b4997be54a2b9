using UnityEngine;

public class ScratchCube : MonoBehaviour
{
	//нажатие на кубик стирает его
	void OnMouseDown()
	{
		Destroy(gameObject);
	}
}

/*
 * A tap opens Door, shows Flash and deactivates the key.
 */
using UnityEngine;

public class KeyTouch : MonoBehaviour
{
	public GameObject Door;
	public GameObject Flash;

	//нажатие на ключ открывает дверь
	void OnMouseDown()
	{
		Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
		Flash.SetActive(true);
		gameObject.SetActive(false);
	}
}

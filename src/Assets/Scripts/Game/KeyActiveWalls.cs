/*
 * On a Player-tagged trigger contact, Door, both walls and Flash are switched on before the key
 * deactivates itself, which also stops later contacts from repeating this.
 */
using UnityEngine;

public class KeyActiveWalls : MonoBehaviour
{
	public GameObject Door;
	public GameObject WallLeft;
	public GameObject WallRight;
	public GameObject Flash;

	//ключ взят - дверь открыта, стены со шипами включены
	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.tag == "Player")
		{
			Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
			WallLeft.SetActive(true);
			WallRight.SetActive(true);
			Flash.SetActive(true);
			gameObject.SetActive(false);
		}
	}
}

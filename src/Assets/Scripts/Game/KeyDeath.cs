/*
 * Hides itself on a Player-tagged trigger contact and sets LevelSettings.deadPlayer.
 */
using UnityEngine;

public class KeyDeath : MonoBehaviour
{
	//ложный ключ - смерть
	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.tag == "Player")
		{
			gameObject.SetActive(false);
			LevelSettings.deadPlayer = true;
		}
	}
}

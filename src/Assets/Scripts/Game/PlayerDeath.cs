/*
 * Sets LevelSettings.deadPlayer when this object meets any object whose name contains "Spine",
 * whether by trigger or by solid collision.
 */
using UnityEngine;

public class PlayerDeath : MonoBehaviour
{
	//шипы - смерть
	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.name.Contains("Spine"))
		{
			LevelSettings.deadPlayer = true;
		}
	}

	void OnCollisionEnter2D(Collision2D collision)
	{
		if (collision.gameObject.name.Contains("Spine"))
		{
			LevelSettings.deadPlayer = true;
		}
	}
}

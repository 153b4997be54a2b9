/*
 * A Player-tagged object can take the key by trigger or by solid contact, and both go through
 * TakeKey; the sprite's enabled flag marks the key as taken, so the door plays only once.
 */
using UnityEngine;

public class KeyOpenDoor : MonoBehaviour
{
	public GameObject Door;

	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.tag == "Player")
		{
			TakeKey();
		}
	}

	void OnCollisionEnter2D(Collision2D collision)
	{
		if (collision.gameObject.tag == "Player")
		{
			TakeKey();
		}
	}

	//взять ключ и открыть дверь
	void TakeKey()
	{
		if (GetComponent<SpriteRenderer>().enabled)
		{
			GetComponent<SpriteRenderer>().enabled = false;
			Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
		}
	}
}

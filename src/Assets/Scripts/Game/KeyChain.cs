/*
 * On each Player-tagged trigger contact, this key hides and the object in NextKey is activated.
 */
using UnityEngine;

public class KeyChain : MonoBehaviour
{
	public GameObject NextKey;

	//ключ взят - появляется следующий
	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.tag == "Player")
		{
			gameObject.SetActive(false);
			NextKey.SetActive(true);
		}
	}
}

using UnityEngine;

public class KeyDestroy : MonoBehaviour
{
	public GameObject Flash;

	//ключ взят, но дверь не открывается
	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.tag == "Player")
		{
			GetComponent<SpriteRenderer>().enabled = false;
			Flash.SetActive(true);
		}
	}
}

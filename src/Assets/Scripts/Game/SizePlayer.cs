/*
 * Shrinks the scale on every axis by 0.05 per second while x is still positive.
 */
using UnityEngine;

public class SizePlayer : MonoBehaviour
{
	private float speed = 0.05f;

	//игрок постепенно уменьшается
	void Update()
	{
		if (transform.localScale.x > 0)
		{
			transform.localScale -= Vector3.one * speed * Time.deltaTime;
		}
	}
}

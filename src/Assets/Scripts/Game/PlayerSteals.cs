/*
 * Lowers the sprite's alpha by 0.5 per second and stops at zero, so a fully opaque player vanishes
 * in two seconds.
 */
using UnityEngine;

public class PlayerSteals : MonoBehaviour
{
	private float speed = 0.5f;

	//игрок постепенно исчезает
	void Update()
	{
		Color color = GetComponent<SpriteRenderer>().color;
		color.a = Mathf.Max(0, color.a - speed * Time.deltaTime);
		GetComponent<SpriteRenderer>().color = color;
	}
}

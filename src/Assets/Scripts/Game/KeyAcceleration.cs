/*
 * Each frame, device tilt steers the key's rigidbody at three times the accelerometer's x and y;
 * touching a Player-tagged object opens Door, shows Flash and hides the key.
 */
using UnityEngine;

public class KeyAcceleration : MonoBehaviour
{
	public GameObject Door;
	public GameObject Flash;

	private float speed = 3f;

	//ключ движется от наклона телефона
	void Update()
	{
		GetComponent<Rigidbody2D>().velocity = new Vector2(Input.acceleration.x, Input.acceleration.y) * speed;
	}

	//ключ коснулся двери
	void OnCollisionEnter2D(Collision2D collision)
	{
		if (collision.gameObject.tag == "Player")
		{
			Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
			Flash.SetActive(true);
			gameObject.SetActive(false);
		}
	}
}

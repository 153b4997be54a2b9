using UnityEngine;

public class PlayerAcceleration : MonoBehaviour
{
	private float speed = 3f;

	//игрок движется от наклона телефона
	void Update()
	{
		GetComponent<Rigidbody2D>().velocity = new Vector2(Input.acceleration.x, Input.acceleration.y) * speed;
	}
}

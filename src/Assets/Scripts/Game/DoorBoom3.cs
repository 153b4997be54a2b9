/*
 * Opens the parent's door once PlayerObject has touched it for three seconds in total; count is
 * static and shared by all instances, and Start resets it.
 */
using UnityEngine;

public class DoorBoom3 : MonoBehaviour
{
	public static float count = 3f;
	public static GameObject PlayerObject;

	void Start()
	{
		count = 3f;
	}

	//игрок толкает дверь 3 секунды - дверь открывается
	void OnCollisionStay2D(Collision2D collision)
	{
		if (collision.gameObject == PlayerObject && count > 0)
		{
			count -= Time.deltaTime;
			if (count <= 0)
			{
				transform.parent.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
			}
		}
	}
}

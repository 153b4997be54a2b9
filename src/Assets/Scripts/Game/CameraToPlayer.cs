/*
 * Each frame copies the Player's x and y onto this object and keeps its own z.
 */
using UnityEngine;

public class CameraToPlayer : MonoBehaviour
{
	public GameObject Player;

	//камера следует за игроком
	void Update()
	{
		transform.position = new Vector3(Player.transform.position.x, Player.transform.position.y, transform.position.z);
	}
}

/*
 * Moves an object named WallSpinesLeft right and one named WallSpinesRight left at
 * LevelSettings.speedWall units per second; an object with any other name stays where it is.
 */
using UnityEngine;

public class WallMove : MonoBehaviour
{
	//стены со шипами сдвигаются навстречу
	void Update()
	{
		if (gameObject.name == "WallSpinesLeft")
		{
			transform.position += Vector3.right * LevelSettings.speedWall * Time.deltaTime;
		}
		else if (gameObject.name == "WallSpinesRight")
		{
			transform.position += Vector3.left * LevelSettings.speedWall * Time.deltaTime;
		}
	}
}

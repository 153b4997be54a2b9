using UnityEngine;

public class ExitLevel : MonoBehaviour
{
	public GameObject Player;
	public ButtonVideoADS ButtonVideoADS;

	//игрок вошел в выход - следующий уровень
	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject == Player)
		{
			ButtonVideoADS.AnswerToNextLevel();
		}
	}
}

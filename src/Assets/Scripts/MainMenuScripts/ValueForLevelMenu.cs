/*
 * Pages the level panel between the positions in Points. The arrow clicks change count and set a
 * move flag, and Update slides LevelPanel toward Points[count] at 3000 units per second. Both
 * arrows are ignored while a move is running, and count stays between 0 and Points.Length - 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class ValueForLevelMenu : MonoBehaviour
{
	public int count;
	public bool moveLeft;
	public bool moveRight;
	public Button ButtonRight;
	public GameObject LevelPanel;
	public Transform[] Points;

	private float speed = 3000f;

	//стрелка вправо - следующая страница уровней
	public void ClickRight()
	{
		ButtonAudioSource.AudioButton();
		if (!moveLeft && !moveRight && count < Points.Length - 1)
		{
			count++;
			moveRight = true;
			// On the last page the right arrow's image and its first child's image are hidden;
			// ClickLeft shows them again.
			if (count == Points.Length - 1)
			{
				ButtonRight.gameObject.GetComponent<Image>().enabled = false;
				ButtonRight.gameObject.transform.GetChild(0).GetComponent<Image>().enabled = false;
			}
		}
	}

	//стрелка влево - предыдущая страница уровней
	public void ClickLeft()
	{
		ButtonAudioSource.AudioButton();
		if (!moveLeft && !moveRight && count > 0)
		{
			count--;
			moveLeft = true;
			ButtonRight.gameObject.GetComponent<Image>().enabled = true;
			ButtonRight.gameObject.transform.GetChild(0).GetComponent<Image>().enabled = true;
		}
	}

	//сдвиг панели уровней к нужной странице
	void Update()
	{
		if (moveLeft || moveRight)
		{
			LevelPanel.transform.position = Vector3.MoveTowards(LevelPanel.transform.position, Points[count].position, speed * Time.deltaTime);
			// Exact equality works here because MoveTowards returns the target itself once the
			// remaining distance fits in one step, so the flags clear on arrival.
			if (LevelPanel.transform.position == Points[count].position)
			{
				moveLeft = false;
				moveRight = false;
			}
		}
	}
}

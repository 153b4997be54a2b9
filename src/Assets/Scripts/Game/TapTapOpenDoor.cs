using UnityEngine;

public class TapTapOpenDoor : MonoBehaviour
{
	public static int count;

	void Start()
	{
		count = 0;
	}

	//третье нажатие на дверь открывает ее
	void OnMouseDown()
	{
		count++;
		if (count == 3)
		{
			transform.parent.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
		}
	}
}

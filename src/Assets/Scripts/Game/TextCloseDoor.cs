/*
 * While flag is false, a tap sets it and plays Door's animation; once flag is set, taps do
 * nothing.
 */
using UnityEngine;

public class TextCloseDoor : MonoBehaviour
{
	public bool flag;
	public GameObject Door;

	//нажатие на табличку открывает дверь
	void OnMouseDown()
	{
		if (!flag)
		{
			flag = true;
			Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
		}
	}
}

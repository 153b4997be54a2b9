/*
 * Hides the background and the exit, star and mail canvases together, and sets timeScale back to 1
 * so the game runs again.
 */
using UnityEngine;

public class ExitEndAnimation : MonoBehaviour
{

	public GameObject BackGround;
	public GameObject ExitCanvas;
	public GameObject StarCanvas;
	public GameObject MailCanvas;

	public void EndAnimation()
	{
		BackGround.SetActive(false);
		StarCanvas.SetActive(false);
		ExitCanvas.SetActive(false);
		MailCanvas.SetActive(false);
		Time.timeScale = 1f;
	}
}

/*
 * The Escape key opens the exit dialog unless the exit, star or mail canvas is already active. Yes
 * quits the application, and No plays the button sound and clears the animator's Exit flag.
 */
using UnityEngine;

public class ButtonExit : MonoBehaviour
{
	public GameObject ExitCanvas;
	public GameObject BackGround;
	public GameObject StarCanvas;
	public GameObject MailCanvas;
	public Animator ExitAnimator;

	//кнопка Назад на телефоне - окно выхода
	void Update()
	{
		if (Input.GetKey("escape") && !ExitCanvas.activeSelf && !StarCanvas.activeSelf && !MailCanvas.activeSelf)
		{
			ExitCanvas.SetActive(true);
			BackGround.SetActive(true);
			ExitAnimator.SetBool("Exit", true);
		}
	}

	public void Yes()
	{
		Application.Quit();
	}

	//закрыть окно выхода
	public void No()
	{
		ButtonAudioSource.AudioButton();
		ExitAnimator.SetBool("Exit", false);
	}
}

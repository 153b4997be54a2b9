/*
 * Runs the hint panel. JoyctickToHelper hides the joystick, opens the helper and freezes time.
 * HelperToJoyctick only plays the close animation, and HelperEndAnimation, called when that
 * animation finishes, restores the joystick and time. HelperToAnswerAfterVideo swaps the helper
 * for the answer canvas.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ButtonHelp : MonoBehaviour
{
	public GameObject CanvasJoystick;
	public GameObject CanvasHelper;
	public GameObject CanvasAnswer;
	public Animator HelpAnimator;
	public GameObject PauseBackGround;

	public void HelperToAnswerBeforeVideo()
	{
			Ads.VIDEOREWARDTun();
	}

	public void HelperToAnswerAfterVideo()
	{
		CanvasAnswer.SetActive(true);
		CanvasHelper.SetActive(false);
		HelpAnimator.SetBool("Helper", false);
		CanvasAnswer.GetComponent<Animator>().SetBool("Answer", false); //с чего-то перенос жопастит так что пусть выключится последний ответ, идейно неверно
	}

	public void JoyctickToHelper()
	{
		ButtonAudioSource.AudioButton();
		CanvasJoystick.SetActive(false);
		CanvasHelper.SetActive(true);
		HelpAnimator.SetBool("Helper", true);
		PauseBackGround.SetActive(true);
		// Time stays frozen until HelperEndAnimation runs, or until the answer panel's
		// AnswerEndAnimation resets it.
		Time.timeScale = 0f;
	}
	public void HelperToJoyctick()
	{
		ButtonAudioSource.AudioButton();
		HelpAnimator.SetBool("Helper", false);
	}

	public void HelperEndAnimation()
	{
		PauseBackGround.SetActive(false);
		CanvasHelper.SetActive(false);
		Time.timeScale = 1f;
		CanvasJoystick.SetActive(true);
	}
}

/*
 * Closes the answer panel. AnswerToOk starts its close animation, and AnswerEndAnimation, run when
 * that ends, restores the joystick and time. AnswerToNextLevel advances the saved progress and
 * reloads the scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class ButtonVideoADS : MonoBehaviour
{
	public GameObject CanvasJoystick;
	public GameObject CanvasAnswer;
	public GameObject PauseBackGround;
	public Animator AnswerAnimator;

    public void AnswerToOk()
	{
		ButtonAudioSource.AudioButton();
		AnswerAnimator.SetBool("Answer", true);
	}

	public void AnswerEndAnimation()
	{
		CanvasAnswer.SetActive(false);
		CanvasJoystick.SetActive(true);
		PauseBackGround.SetActive(false);
		Time.timeScale = 1f;

	}

	public void AnswerToNextLevel()
	{
		ButtonAudioSource.AudioButton();
		Time.timeScale = 1f;

		// On the last level the end scene is loaded instead, and no progress is saved.
		if (LevelSettings.level != LevelSettings.maxLevel) //код для всех уровней, кроме последнего
			{
				//если установлен только первый уровень по кнопочному порядку
				if (PlayerPrefs.GetInt("levelButton") == PlayerPrefs.GetInt("level"))
				{
					PlayerPrefs.SetInt("level", LevelSettings.level + 1);
					PlayerPrefs.SetInt("levelButton", PlayerPrefs.GetInt("levelButton") + 1);
				}
				else if (PlayerPrefs.GetInt("levelButton") > 0)
				{
					PlayerPrefs.SetInt("levelButton", PlayerPrefs.GetInt("levelButton") + 1);
				}
					SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex); //перезапустить сцену
			}
		else
		{
			SceneManager.LoadScene("end"); //загрузка сцены end
		}
	}
}

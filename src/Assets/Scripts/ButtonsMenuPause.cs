/*
 * Handles the pause menu buttons. Closing starts the PauseNew exit animation, and PauseAnimEnd,
 * run at its end, restores the joystick and time. The other buttons toggle music, go to the Menu
 * scene or reload the level. The music setting lives in the PlayerPrefs string Music, which
 * ButtonAudioSource and the audio scripts also read.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ButtonsMenuPause : MonoBehaviour
{

	public GameObject Pause;
	public GameObject Joystick;
	public Button ButtonMusic;
	public Button ButtonRestart;
	public Sprite MusicOn;
	public Sprite MusicOff;
	public Animator PauseAnimat;
	public GameObject PauseBackGround;
	public GameObject GameAudioObject;
	public GameObject Door;

	void Start()
	{
		// Only the exact values Off and On change the icon; if the key is missing, the sprite set
		// in the scene stays.
		if (PlayerPrefs.GetString("Music") == "Off")
		{
			ButtonMusic.transform.GetChild(0).GetComponent<Image>().sprite = MusicOff;
		}
		else if (PlayerPrefs.GetString("Music") == "On")
		{
			ButtonMusic.transform.GetChild(0).GetComponent<Image>().sprite = MusicOn;
		}
	}

	//Что выполняется при нажатии кнопки - разрешение - анимация выхода открыта
	public void DisabledPauseMenu()
	{
		ButtonAudioSource.AudioButton();
		Ads.BannerHideTun();
		PauseAnimat.SetBool("PauseNew", false);

	}

	//Что выполняется при нажатии кнопки - по окончании анимации выхода некоторые элементы выключаются и ставится в исходную позицию
	public void PauseAnimEnd()
	{
		Joystick.SetActive(true);
		Pause.SetActive(false);
		PauseBackGround.SetActive(false);
		Time.timeScale = 1f;
	}

	//кнопка - Включить-выключить музыку
	public void MusicOnOff()
	{
		ButtonAudioSource.AudioButton();
		if (PlayerPrefs.GetString("Music") == "Off")
		{
			ButtonMusic.transform.GetChild(0).GetComponent<Image>().sprite = MusicOn;
			PlayerPrefs.SetString("Music", "On");
			// Looked up by name on each toggle, so an object named GameAudioSource must exist in
			// the loaded scenes for the next line to work.
			GameAudioObject = GameObject.Find("GameAudioSource");
			GameAudioObject.GetComponent<AudioSource>().enabled = true;

			// On level 28 each toggle also replays a door animation: turning music on plays
			// DoorCloseNoTouchKey, and turning it off plays LevelSettings.doorAnimPlay.
			if (LevelSettings.level == 28)
			{
				Door.GetComponent<Animation>().Play("DoorCloseNoTouchKey");
			}
		}
		else if (PlayerPrefs.GetString("Music") == "On")
		{
			ButtonMusic.transform.GetChild(0).GetComponent<Image>().sprite = MusicOff;
			PlayerPrefs.SetString("Music", "Off");
			GameAudioObject = GameObject.Find("GameAudioSource");
			GameAudioObject.GetComponent<AudioSource>().enabled = false;

			if (LevelSettings.level == 28)
			{
				Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
			}
		}
	}

	//кнопка - возврат в Главное меню игры
	public void OnStartMenu()
	{
		ButtonAudioSource.AudioButton();
		Ads.BannerHideTun();
		SceneManager.LoadScene("Menu");
		// timeScale is global and persists across scene loads, so it must be reset to 1 or the
		// loaded scene would start frozen.
		Time.timeScale = 1;
	}

	//кнопка перезапуска уровня
	public void OnRestart()
	{
		ButtonAudioSource.AudioButton();
		SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex); //перезапустить сцену
		Ads.BannerHideTun();
		Time.timeScale = 1;
	}
}

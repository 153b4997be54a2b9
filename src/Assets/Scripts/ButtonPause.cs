/*
 * Opens the pause menu from the pause button, or on desktop from the Escape key. It hides the
 * joystick, plays the PauseNew animation, shows the banner and freezes time, and ButtonsMenuPause
 * closes the menu again.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ButtonPause : MonoBehaviour
{	
	public GameObject Pause;
	public GameObject Joystick;
	public GameObject WallRight;
	public GameObject WallLeft;
	public Animator PauseAnimat;
	public GameObject PauseBackGround;
	public GameObject Key;
	public GameObject CanvasHelper;
	public GameObject CanvasAnswer;
	public GameObject CanvasStar;
	public GameObject CanvasMail;
	public GameObject CanvasGDPR;

	//Что выполняется при нажатии кнопки
	public void EnablePauseMenu()
	{
		ButtonAudioSource.AudioButton();
		Ads.BannerShowTun();

		Joystick.SetActive(false);
		Pause.SetActive(true);
		PauseAnimat.SetBool("PauseNew", true);

		PauseBackGround.SetActive(true);

		Time.timeScale = 0f; //остановка

		//Переопределение именами, чтобы Стику было всегда строго вертикально за преградой или против направления ключа
		if (!Key.activeSelf && PlayerPrefs.GetInt("level") == 42 || !Key.activeSelf && PlayerPrefs.GetInt("levelButton") == 42)
		{
			WallRight.name = "WallSpinesLeft";
			WallLeft.name = "WallSpinesRight";
		}
	}


	private void Update()
	{
		//ПК - выход
		if (Input.GetKeyDown("escape") && !Pause.activeSelf && !LevelSettings.starCanvasFlag && !CanvasHelper.activeSelf && !CanvasStar.activeSelf && !CanvasMail.activeSelf && !CanvasAnswer.activeSelf && !CanvasGDPR.activeSelf)
		{
			EnablePauseMenu();
		}
	}
}

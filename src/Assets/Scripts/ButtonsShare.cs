/*
 * Shares a screenshot of the game with a text message. ButtonShare picks the message from the
 * Language setting, hides the pause overlay so it stays out of the picture, and starts the
 * ShareScreenshot coroutine. The coroutine waits for the frame to finish rendering, saves it as a
 * PNG in persistent storage and, outside the editor, sends it through an Android send intent. It
 * then shows the overlay again. isProcessing stops a second tap from starting another capture
 * while one is running.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using UnityEngine.UI;
using System.IO;
using UnityEngine.SceneManagement;


public class ButtonsShare : MonoBehaviour
{
	bool isProcessing;
	public GameObject MenuPause;
	public GameObject Point;
	public GameObject PauseBackGround;
	string message; //сообщение, которое будет отправляться пользователю
	public GameObject Door;

	//кнопка - Поделиться игрой
	public void ButtonShare()
	{
		ButtonAudioSource.AudioButton();
		// Any Language value other than RU gets the English text.
		if (PlayerPrefs.GetString("Language") == "RU")
		{
			message = "Помоги мне пройти уровень! \n\"One Level: Stickman Jailbreak\" - https://play.google.com/store/apps/details?id=com.SYMEBEX.OneLevel";
		}
		else
		{
			message = "Help me to pass the level! \n\"One Level: Stickman Jailbreak\" - https://play.google.com/store/apps/details?id=com.SYMEBEX.OneLevel";
		}

		//Делаем кнопку невидимой и скриншот
		PauseVisible(false);

		// The overlay is hidden even if a capture is already running; that running capture shows
		// it again when it finishes.
		if (!isProcessing)
			StartCoroutine(ShareScreenshot());


		// On saved level 48, under either key, sharing also plays the door animation named in
		// LevelSettings.doorAnimPlay.
		if(PlayerPrefs.GetInt("level") == 48 || PlayerPrefs.GetInt("levelButton") == 48)
		{
			Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
		}
	}

	//Что выполняется при поделиться
	public IEnumerator ShareScreenshot()
	{
		isProcessing = true;
		// ReadPixels needs a fully rendered frame. Waiting here also lets the overlay hidden by
		// ButtonShare drop out of that frame.
		yield return new WaitForEndOfFrame();

		try
		{
			// The texture matches the full screen in RGB24 without mipmaps; a 1920x1080 screen
			// gives a 1920x1080 texture read from the bottom-left origin.
			Texture2D screenShot = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
			screenShot.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
			screenShot.Apply();

			byte[] dataToSave = screenShot.EncodeToPNG();
			// Only the PNG bytes are needed after encoding, so the texture is destroyed.
			Destroy(screenShot);
			// The file is named by local time to the second, so two captures in the same second
			// share a name.
			string destination = Path.Combine(Application.persistentDataPath, System.DateTime.Now.ToString("yyyy-MM-dd-HHmmss") + ".png");
			File.WriteAllBytes(destination, dataToSave);


			// In the editor the file is written, but no intent is sent.
			if (!Application.isEditor)
			{
				AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
				AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
				intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
				AndroidJavaClass uriClass = new AndroidJavaClass("android.net.Uri");
				AndroidJavaObject uriObject = uriClass.CallStatic<AndroidJavaObject>("parse", "file://" + destination);
				intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_STREAM"), uriObject);
				intentObject.Call<AndroidJavaObject>("setType", "text/plain");
				intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), message);
				intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), "SUBJECT");
				intentObject.Call<AndroidJavaObject>("setType", "image/png");
				AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
				AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
				// startActivity on the current Unity activity hands the intent to Android, which
				// picks the receiving app.
				currentActivity.Call("startActivity", intentObject);
			}
		}
		catch
		{
			// Any exception in the capture or the intent lands here, and the overlay is restored.
			// Execution then continues to the same reset below.
			isProcessing = false;
			PauseVisible(true);
		}

		isProcessing = false;
		PauseVisible(true);
	}


	//Показать или скрыть элементы меню паузы (для скриншота)
	void PauseVisible(bool value)
	{
		PauseBackGround.SetActive(value);
		MenuPause.transform.GetChild(0).GetComponent<Image>().enabled = value; //выйти
		MenuPause.transform.GetChild(0).GetChild(0).GetComponent<Image>().enabled = value;
		MenuPause.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<Image>().enabled = value; //выйти-текст

		MenuPause.transform.GetChild(1).GetComponent<Image>().enabled = value; //надпись
		MenuPause.transform.GetChild(1).GetChild(0).GetComponent<Image>().enabled = value;
		MenuPause.transform.GetChild(1).GetChild(0).GetChild(0).GetComponent<Image>().enabled = value; //этоуровеньпауза-текст

		MenuPause.transform.GetChild(2).GetChild(0).GetComponent<Image>().enabled = value; //ячейка
		MenuPause.transform.GetChild(2).GetChild(1).GetComponent<Text>().enabled = value; //ячейка

		MenuPause.transform.GetChild(2).GetChild(2).GetComponent<Image>().enabled = value; //ячейка
		MenuPause.transform.GetChild(2).GetChild(2).GetChild(0).GetComponent<Image>().enabled = value;

		MenuPause.transform.GetChild(2).GetChild(3).GetComponent<Image>().enabled = value; //ячейка
		MenuPause.transform.GetChild(2).GetChild(3).GetChild(0).GetComponent<Image>().enabled = value;

		MenuPause.transform.GetChild(2).GetChild(4).GetComponent<Image>().enabled = value; //ячейка
		MenuPause.transform.GetChild(2).GetChild(4).GetChild(0).GetComponent<Image>().enabled = value;
	}
}

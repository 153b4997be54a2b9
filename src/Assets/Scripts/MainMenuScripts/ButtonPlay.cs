using UnityEngine;
using UnityEngine.SceneManagement;

public class ButtonPlay : MonoBehaviour
{
	//кнопка Играть - продолжить с сохраненного уровня
	public void Play()
	{
		ButtonAudioSource.AudioButton();
		PlayerPrefs.SetInt("levelButton", PlayerPrefs.GetInt("level"));
		if (PlayerPrefs.GetInt("level") == 45)
		{
			PlayerPrefs.SetString("Thirty", "Open");
		}
		SceneManager.LoadScene("game");
	}

	//кнопка уровня - запустить открытый уровень
	public void ClickLevel()
	{
		int number = System.Convert.ToInt32(this.gameObject.name);
		if (number <= PlayerPrefs.GetInt("level"))
		{
			ButtonAudioSource.AudioButton();
			PlayerPrefs.SetInt("levelButton", number);
			SceneManager.LoadScene("game");
		}
	}

	//спрятанный в меню ключ
	public void ClickKey()
	{
		PlayerPrefs.SetString("KeyMenu", "OpenDoor");
	}
}

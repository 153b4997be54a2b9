/*
 * Keeps a single music player. The static muze flag lets the first instance claim the role, and
 * later copies destroy themselves at Start. The survivor plays or pauses according to the Music
 * setting.
 */
using UnityEngine;

public class GameAudio : MonoBehaviour
{
	public static bool muze;

	private void Awake()
	{
		// Only an instance in the scene named game is kept across scene loads.
		if (Application.loadedLevelName == "game") //чтобы нигде больше не вызывался
		{
			DontDestroyOnLoad(transform.gameObject);

			//Для кнопочного пульта
			if (GameObject.Find("GameAudioSource"))
			{
				GameObject.Find("GameAudioSource").GetComponent<AudioSource>().enabled = true;
			}
		}
	}

	private void Start()
	{
		if (muze != true)
		{
			muze = true;
		}
		else
		{
			Destroy(gameObject);
			return;
		}

		if (PlayerPrefs.GetString("Music") == "Off")
		{
			gameObject.GetComponent<AudioSource>().Pause();
		}
		else if (PlayerPrefs.GetString("Music") == "On")
		{
			gameObject.GetComponent<AudioSource>().Play();
		}
	}
}

/*
 * At scene start, finds the object named GameAudioSource and enables or disables its AudioSource
 * to match the Music setting. Any other value leaves it unchanged.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameAudioEnable : MonoBehaviour
{

	public GameObject GameAudioObject;

	void Start()
	{
		GameAudioObject = GameObject.Find("GameAudioSource");
		if (PlayerPrefs.GetString("Music") == "Off")
		{
			GameAudioObject.GetComponent<AudioSource>().enabled = false;
		}
		else if (PlayerPrefs.GetString("Music") == "On")
		{
			GameAudioObject.GetComponent<AudioSource>().enabled = true;
		}
	}
}

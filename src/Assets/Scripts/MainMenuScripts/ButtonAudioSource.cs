/*
 * Plays the click sound for the button scripts. Start stores this object in a static field, and
 * AudioButton plays its AudioSource only when Music is On, so an instance must have started before
 * any call.
 */
using UnityEngine;
using UnityEngine.SceneManagement; //для сцен есть
using UnityEngine.UI;

public class ButtonAudioSource : MonoBehaviour
{
	public static GameObject staticObject;
	// Use this for initialization
	void Start()
	{
		staticObject = this.gameObject;
	}

	public static void AudioButton()
	{
		if (PlayerPrefs.GetString("Music") == "On")
		{
			staticObject.GetComponent<AudioSource>().Play();
		}
	}
}

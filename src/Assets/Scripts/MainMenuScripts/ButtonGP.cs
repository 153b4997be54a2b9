/*
 * Plays the click sound, then opens the game's store page URL through the operating system.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ButtonGP : MonoBehaviour
{

	public void Click()
	{
		ButtonAudioSource.AudioButton();
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.SYMEBEX.OneLevel");
	}
}

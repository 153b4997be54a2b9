/*
 * Sends the InputField text as feedback mail through Mail.SendMail, choosing a Russian subject
 * when the saved Language preference is RU and an English one otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class Demo : MonoBehaviour
{
    public InputField Body;

	public void SendMail()
	{
        
        if (PlayerPrefs.GetString("Language") == "RU") {
            Mail.SendMail(
                "feedback@mail.example",
                "Обратная связь - One Level",
                Body.text
            );
        }
        else {
            Mail.SendMail(
    "feedback@mail.example",
    "Feedback - One Level",
    Body.text
);
        }
		
	}
}

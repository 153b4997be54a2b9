/*
 * Hands an address, subject and body to a static method of an Android Java class, which receives
 * them with a fixed chooser title.
 */
using UnityEngine;

public class Mail : MonoBehaviour
{
	public static void SendMail(string email, string subject, string body)
	{
		string chooserTitle = "Send via...";

		using (AndroidJavaClass unityClass = new AndroidJavaClass("com.mycompany.mail.Plugin"))
		{
			unityClass.CallStatic("sendMail", email, subject, body, chooserTitle);
		}
	}

	private void OnMailFinished(string result)
	{
		switch (result)
		{
			case "-1":
				break;
			case "2":
				break;
			default:
				break;
		}
	}
}

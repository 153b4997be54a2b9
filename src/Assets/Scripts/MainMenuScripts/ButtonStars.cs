using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ButtonStars : MonoBehaviour
{

	public Button[] StarsGold;
	public Button[] StarsSilva;

	public void ClickStar() //функция добавляет сверху функции, прописанные в Инспекторе, сюда можно дописывать свои функции
	{
		FalseStarsGold(); //убрать звезды золота для всех кнопочек
		// The object name must parse as an integer no larger than StarsGold.Length. For example,
		// the name 3 lights stars 0 to 2.
		TrueStarsGold(System.Convert.ToInt32(this.gameObject.name)); //Id кнопочку перевести в int ,показать звезд на кнопочке из int
	}

	void FalseStarsGold()
	{
		for (int i = 0; i < StarsGold.Length; ++i)
		{
			StarsGold[i].gameObject.SetActive(false);
		}
	}

	void TrueStarsGold(int value)
	{
		for (int i = 0; i < value; ++i)
		{
			StarsGold[i].gameObject.SetActive(true);
		}
	}
}

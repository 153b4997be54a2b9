using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Net; //для WebClient
using System.Threading.Tasks; //запрос в фоне, чтобы игра не замирала
using System.Text.RegularExpressions; //подключаем регулярные выражения, чтобы выборать из полученного текста подстроку

/// <summary>
/// Ends the intro: sets default settings, checks the country to decide on consent and the banner,
/// then loads the menu.
/// </summary>
public class EndAnimIntro : MonoBehaviour
{

    private string country = string.Empty; //наша итоговая страна

    private void Start()
    {
        //Если первый запуск - устанавливаем указанные настройки
        if (PlayerPrefs.GetInt("StarGo") != 2)
        {
            // This runs on every start, not only the first: any StarGo value other than 2 is reset
            // to 0.
            PlayerPrefs.SetInt("StarGo", 0);
        }
        // Only missing keys get defaults, so saved settings are kept.
        if (!PlayerPrefs.HasKey("Music")) PlayerPrefs.SetString("Music", "On");
        if (!PlayerPrefs.HasKey("level")) PlayerPrefs.SetInt("level", 1);

		// GDPR_KEY 1 means consent need not be asked, and the banner flag always follows it.
		if(PlayerPrefs.GetInt("GDPR_KEY") == 1)
		{
			PlayerPrefs.SetInt("MyBanner", 1);
		}
    }

    IEnumerator CountryCode()
    {
        string url_1 = "http://ip-api.com/json/?callback=yourfunction";
        string url_2 = "http://www.geoplugin.net/xml.gp";
        string otvet_1 = string.Empty; //тут у нас будет полная строка, из которой надо взять только код страны
        string otvet_2 = string.Empty; //тут у нас будет полная строка, из которой надо взять только код страны
        // Waits one frame before the lookup starts.
        yield return null;
        //Запрашиваем страну в фоне, пока игра идёт
        Task query = Task.Run(() =>
        {
        //Запрашиваем страну у первого сервиса
        try
        {
            // Blocking downloads run on a worker thread; only local strings are touched there, and
            // PlayerPrefs are written on the main thread after the wait.
            using (var client = new WebClient()) //описываем клиента              
            {
                otvet_1 = client.DownloadString(url_1);
            }
            // A reply without countryCode gives an empty string, which is then treated as a
            // failure.
            country = Regex.Match(otvet_1, "(?<=\"countryCode\":\")([^\"]*)(?=\")").ToString(); //выполним регулярное выражение, чтобы из строки взять код страны
        }

        //Если первый сервис недоступен - берем страну со второго веб-клиента
        catch
        {
            // The second service is tried only when the first throws, not when it answers without
            // a code.
            try
            {
                using (var client = new WebClient()) //описываем клиента              
                {
                    otvet_2 = client.DownloadString(url_2);
                }
                country = Regex.Match(otvet_2, "(?<=<geoplugin_countryCode>)(.*)(?=</geoplugin_countryCode>)").ToString();
            }

            //Если страну не удалось получить ни у одного сервиса
            catch
            {
                country = "error";
            }
        }
        });
        // Checked once per frame; the coroutine adds no timeout of its own, so the menu waits for
        // both requests to finish or fail.
        yield return new WaitUntil(() => query.IsCompleted);

        //Если возникли ошибки при получении страны или в ответе её нет - ничего не меняем
        if (country == "error" || country == string.Empty)
        {
        }
        //Если Узнали страну
        else
        {
            //Если страна в Евросоюзе - согласие будет запрошено позже
            if (country == "AT" || country == "AUT" || country == "BE" || country == "BEL" || country == "BG" || country == "BGR" || country == "HR" || country == "HRV"
                || country == "CY" || country == "CYP" || country == "CZ" || country == "CZE" || country == "DK" || country == "DNK" || country == "EE" || country == "EST"
                || country == "FI" || country == "FIN" || country == "FR" || country == "FRA" || country == "DE" || country == "DEU" || country == "GR" || country == "GRC"
                || country == "HU" || country == "HUN" || country == "IS" || country == "ISL" || country == "IE" || country == "IRL" || country == "IT" || country == "ITA"
                || country == "LV" || country == "LVA" || country == "LI" || country == "LIE" || country == "LT" || country == "LTU" || country == "LU" || country == "LUX"
                || country == "MT" || country == "MLT" || country == "NL" || country == "NLD" || country == "NO" || country == "NOR" || country == "PL" || country == "POL"
                || country == "PT" || country == "PRT" || country == "RO" || country == "ROU" || country == "SK" || country == "SVK" || country == "SI" || country == "SVN"
                || country == "ES" || country == "ESP" || country == "SE" || country == "SWE" || country == "CH" || country == "CHE" || country == "GB" || country == "GBR")
            {
            }
            else
            {
				//Не в ЕС: запоминаем, чтобы не запрашивать GDPR и не проверять страну, включаем баннер
				PlayerPrefs.SetInt("GDPR_KEY", 1);
				// Only codes outside the list get here. Both 2- and 3-letter forms are listed, and
				// listed countries keep GDPR_KEY at 0, so QueryNet runs its check on the menu.
				PlayerPrefs.SetInt("MyBanner", 1);
            }
        }

		// This also covers a key set in an earlier run when the lookup failed this time.
		if (PlayerPrefs.GetInt("GDPR_KEY") == 1)
		{
			PlayerPrefs.SetInt("MyBanner", 1);
		}

		// The menu loads whatever the lookup result was.
		Application.LoadLevel("menu");
    }

    public void EndAnim()
    {
        StartCoroutine(CountryCode());
    }
}

using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Net; //для WebClient
using System.Threading.Tasks; //запрос в фоне, чтобы игра не замирала
using System.Text.RegularExpressions; //подключаем регулярные выражения, чтобы выборать из полученного текста подстроку

/// <summary>
/// On menu start, while consent is unsettled, this looks up the country and shows the GDPR canvas
/// for listed countries.
/// </summary>
public class QueryNet : MonoBehaviour
{

	public GameObject CanvasGDPR; //в CanvasMAIN-GDPR
	public static GameObject CanvasGDPRStatic; //в CanvasMAIN-GDPR

	void Start()
	{
		// Only a country outside the list stores 1. A listed country or a failed lookup leaves 0,
		// so the check runs again on every start.
		if (PlayerPrefs.GetInt("GDPR_KEY") == 0)
		{
			// Copied to a static field because the coroutine is static and cannot reach instance
			// fields.
			CanvasGDPRStatic = CanvasGDPR;
			StartCoroutine(QueryPing());
		}
	}

	static IEnumerator QueryPing()
	{

		string country = string.Empty; //наша итоговая страна
		string url_1 = "http://ip-api.com/json/?callback=yourfunction";
		string url_2 = "http://www.geoplugin.net/xml.gp";
		string otvet_1 = string.Empty; //тут у нас будет полная строка, из которой надо взять только код страны
		string otvet_2 = string.Empty; //тут у нас будет полная строка, из которой надо взять только код страны

		//Запрашиваем страну в фоне, пока игра идёт
		Task query = Task.Run(() =>
		{
		//Запрашиваем страну у первого сервиса
		try
		{
			// Network calls run on a worker thread; the canvas and PlayerPrefs are touched only on
			// the main thread after the wait.
			using (var client = new WebClient()) //описываем клиента              
			{
				otvet_1 = client.DownloadString(url_1);
			}
			//получилась полная строка, где есть и код страны, и весь остальной ответ сервера.
			country = Regex.Match(otvet_1, "(?<=\"countryCode\":\")([^\"]*)(?=\")").ToString(); //выполним регулярное выражение, чтобы из строки взять код страны
		}

		//Если первый сервис недоступен - берем страну со второго веб-клиента
		catch
		{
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
		// There is no timeout, so the canvas can appear only after both requests finish or fail.
		yield return new WaitUntil(() => query.IsCompleted);

		//Если возникли ошибки при получении страны или в ответе её нет - ничего не делаем
		if (country == "error" || country == string.Empty)
		{
		}

		//Если Узнали страну
		else
		{
			//Если страна в Евросоюзе
			if (country == "AT" || country == "AUT" || country == "BE" || country == "BEL" || country == "BG" || country == "BGR" || country == "HR" || country == "HRV"
				|| country == "CY" || country == "CYP" || country == "CZ" || country == "CZE" || country == "DK" || country == "DNK" || country == "EE" || country == "EST"
				|| country == "FI" || country == "FIN" || country == "FR" || country == "FRA" || country == "DE" || country == "DEU" || country == "GR" || country == "GRC"
				|| country == "HU" || country == "HUN" || country == "IS" || country == "ISL" || country == "IE" || country == "IRL" || country == "IT" || country == "ITA"
				|| country == "LV" || country == "LVA" || country == "LI" || country == "LIE" || country == "LT" || country == "LTU" || country == "LU" || country == "LUX"
				|| country == "MT" || country == "MLT" || country == "NL" || country == "NLD" || country == "NO" || country == "NOR" ||   country == "PL" || country == "POL"
				|| country == "PT" || country == "PRT" || country == "RO" || country == "ROU" || country == "SK" || country == "SVK" || country == "SI" || country == "SVN"
				|| country == "ES" || country == "ESP" || country == "SE" || country == "SWE" || country == "CH" || country == "CHE" || country == "GB" || country == "GBR")
			{
				//Запрашиваем согласие
				CanvasGDPRStatic.SetActive(true);
			}
			else
			{
				//если не ЕС - GDPR не отображаем, не запрашиваем
				//запоминаем, чтобы в следующий раз не проверять страну по запросу
				PlayerPrefs.SetInt("GDPR_KEY", 1);
			}
		}
	}
}

/*
 * Downloads a text page at startup, extracts a link, an image address and a switch value, and
 * shows the banner only if the switch matches and the saved MyBanner value is 1. Start fills the
 * static URLGoogle that ClickBanner opens, and Click then loads the image and activates the
 * banner.
 */
using UnityEngine;
using System.Collections;
using System.Text.RegularExpressions;
using UnityEngine.UI;

public class QueryBanner : MonoBehaviour
{

    private string url = "http://pastebin.com/HKKfdmsa";
    public GameObject MyBanner;
    private bool txtFlag = true;
    private bool imgFlag = true;
    private string text;
    public static string URLGoogle;
    private string URLImage;
    private string proverkaSite;
    WWW www;
    WWW wwwImage;

    private IEnumerator Start()
    {
        www = new WWW(url);

        yield return www;

        if (txtFlag)
        {
            text = www.text;

            // Each value lies between two copies of its marker, and no match yields an empty
            // string.
            URLGoogle = Regex.Match(text, @"(?<=ONELEVELURL)(.*)(?=ONELEVELURL)").ToString();
            URLImage = Regex.Match(text, @"(?<=ONELEVELIMG)(.*)(?=ONELEVELIMG)").ToString();
            proverkaSite = Regex.Match(text, @"(?<=ZALSAVEXSTARTONELEVEL)(.*)(?=ZALSAVEXSTARTONELEVEL)").ToString();
            if (proverkaSite == "Вкл" && PlayerPrefs.GetInt("MyBanner") == 1)
            {
                MyBanner.transform.SetSiblingIndex(60);
                StartCoroutine(Click());
                // Reset to 0 so later launches take the destroy branch.
                PlayerPrefs.SetInt("MyBanner", 0);
            }
            else
            {
                Destroy(gameObject);
                Destroy(MyBanner);
            }
        }

    }

    private IEnumerator Click()
    {
        wwwImage = new WWW(URLImage);

        yield return wwwImage;

        if (imgFlag)
        {
            Texture2D picture = wwwImage.texture;
            MyBanner.transform.GetChild(1).GetComponent<Image>().sprite = Sprite.Create(picture, new Rect(0, 0, picture.width, picture.height), new Vector2(0.5f, 0.5f));
        }


        MyBanner.SetActive(true);
    }
}

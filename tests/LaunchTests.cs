/*
 * Drives the launch path through Play sessions whose fake country and banner services answer as
 * each test sets them. Each test then checks PlayerPrefs and which canvases appear. A non-EU
 * country code sets the GDPR_KEY and MyBanner flags. An EU code or no answer sets neither, and the
 * EU path shows the consent canvas in the menu instead. The banner tests switch the banner on or
 * off through its text page and follow its picture, click and close button.
 */
using System;
using System.Diagnostics;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace OneLevelTests
{
	// The intro's country check, GDPR consent and the house banner.
	public class LaunchTests
	{
		[Fact]
		public void NonEuAnswerMarksThePlayerAndOpensTheMenu()
		{
			// ipApi "US" makes the first service answer success with that code, and Menu waits
			// until the menu scene is printed.
			Play play = new Play(ipApi: "US").Menu();
			Assert.Equal("scene menu", play.Scene);
			// Both flags read 1 here, but the switched-on banner test reads MyBanner as 0, so that
			// flag follows the banner switch as well as the country.
			Assert.Equal(1, PlayerPrefs.GetInt("GDPR_KEY"));
			Assert.Equal(1, PlayerPrefs.GetInt("MyBanner"));
		}

		[Fact]
		public void EuPlayerIsMarkedByNothingAndAskedForConsentInTheMenu()
		{
			Play play = new Play(ipApi: "DE").Menu();
			// HasKey is used rather than GetInt because an EU answer must write no key at all, not
			// a zero.
			Assert.False(PlayerPrefs.HasKey("GDPR_KEY"));
			Assert.False(PlayerPrefs.HasKey("MyBanner"));
			Assert.Contains("shown CanvasMAIN/CanvasGDPR", play.Output);

			// slow services hold up no frame, and consent is still asked once they answer
			Play slow = new Play(ipApi: "DE");
			// This is set after the constructor, which resets it to zero, so only this session's
			// country replies sleep a second on the server thread.
			Services.CountryDelayMs = 1000;
			TimeSpan longest = TimeSpan.Zero;
			// The loop runs up to 200 waits of 0.05 each and ends early once CanvasGDPR is found.
			for (int i = 0; i < 200 && !Play.Active("CanvasGDPR"); i++)
			{
				Stopwatch frame = Stopwatch.StartNew();
				slow.Do("wait 0.05");
				if (frame.Elapsed > longest) longest = frame.Elapsed;
			}
			Assert.True(Play.Active("CanvasGDPR"));
			// A one-second reply must not block a frame: a frame that waited on it would exceed
			// the 500 ms bound.
			Assert.True(longest < TimeSpan.FromMilliseconds(500), "a frame took " + longest);
		}

		[Fact]
		public void SecondServiceDecidesWhenTheFirstFailsAndNoAnswerChangesNothing()
		{
			// ip-api fails with a 503 (null), so the US code in geoplugin's XML decides.
			new Play(ipApi: null, geoPlugin: "US").Menu();
			Assert.Equal(1, PlayerPrefs.GetInt("GDPR_KEY"));

			// An empty string makes ip-api answer "fail" with no code, and geoplugin is null, so
			// no key is written.
			new Play(ipApi: "").Menu();
			Assert.False(PlayerPrefs.HasKey("GDPR_KEY"));

			// Both services fail, yet the menu still opens, with no flags and no consent canvas.
			Play silent = new Play().Menu();
			Assert.Equal("scene menu", silent.Scene);
			Assert.False(PlayerPrefs.HasKey("GDPR_KEY"));
			Assert.False(PlayerPrefs.HasKey("MyBanner"));
			Assert.False(Play.Active("CanvasGDPR"));
		}

		[Fact]
		public void SwitchedOnBannerShowsItsPictureAndItsClickOpensThePage()
		{
			Play play = new Play(ipApi: "US", banner: "Вкл").Menu();
			// Child 1 of MyBanner holds the picture Image, whose texture is the 320 by 50 PNG the
			// server encodes.
			Texture picture = Play.Find("MyBanner").transform.GetChild(1).GetComponent<Image>().sprite.texture;
			Assert.Equal((320, 50), (picture.width, picture.height));
			Assert.Equal(0, PlayerPrefs.GetInt("MyBanner"));

			play.Do("click BannerImage");
			Assert.Contains("open URL " + Services.BannerUrl, play.Said);
			Assert.Null(Play.Find("MyBanner"));
			Assert.Null(Play.Find("BannerActivate"));
		}

		[Fact]
		public void BannerGoesWhenClosedOrSwitchedOff()
		{
			Play play = new Play(ipApi: "US", banner: "Вкл").Menu().Do("click Close");
			Assert.Contains("removed CanvasMAIN/MyBanner", play.Said);
			Assert.DoesNotContain(play.Said, s => s.StartsWith("open URL"));

			// With the other switch value, neither banner object is found by Host.Find called with
			// false.
			new Play(ipApi: "US", banner: "Выкл").Menu();
			Assert.Null(Host(false, "MyBanner"));
			Assert.Null(Host(false, "BannerActivate"));
		}

		static GameObject Host(bool active, string name) => OneLevelExample.Host.Find(name, active);
	}
}

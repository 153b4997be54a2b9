/*
 * Checks the menu reached through Play.Menu. Its language comes from the phone on a first start or
 * from a saved Language pref. The level list pages between the Point_1 and Point_4 markers. Only
 * reached level buttons start a level, Play starts music and saved prefs open doors, and escape
 * asks before quitting. Language shows in texts, printed UI lines and font names, and paging shows
 * in LevelPanel's position and ButtonRight's images.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace OneLevelTests
{
	// The menu's language, the level list and Play, quitting.
	public class MenuTests
	{
		[Fact]
		public void FirstStartShowsTheMenuInThePhonesLanguage()
		{
			// A Russian phone with no saved pref makes the menu save RU and use FontRU.
			Play play = new Play(language: SystemLanguage.Russian).Menu();
			Assert.Equal("RU", PlayerPrefs.GetString("Language"));
			Assert.Equal("Вы точно \nхотите выйти?", OneLevelExample.Host.Find("ExitText", false).GetComponent<Text>().text);
			// Said holds printed UI texts as indented "path: text" lines.
			Assert.Contains("  CanvasMAIN/CanvasLevels/LevelPanel/SoonText: СКОРО", play.Said);
			Assert.Equal("FontRU", OneLevelExample.Host.Find("YesText", false).GetComponent<Text>().font.name);
		}

		[Fact]
		public void SavedLanguageWinsOverThePhones()
		{
			// A saved JA wins over the Russian phone language.
			Play play = new Play(language: SystemLanguage.Russian).Menu(language: "JA");
			Assert.Contains("  CanvasMAIN/CanvasExit/Yes/YesText: はい", play.Said);
		}

		[Fact]
		public void LevelListPagesToItsLastPageAndBackResetsIt()
		{
			// Three right clicks, a second apart, reach Point_4 and hide both right-button images.
			new Play().Menu().Do("click Levels", "click ButtonRight", "wait 1", "click ButtonRight", "wait 1", "click ButtonRight", "wait 1");
			Transform panel = Play.Find("LevelPanel").transform;
			Assert.Equal(Play.Find("Point_4").transform.position, panel.position);
			Assert.False(Play.Find("ButtonRight").GetComponent<Image>().enabled);
			Assert.False(Play.Find("ButtonRight/Arrow").GetComponent<Image>().enabled);

			new Play().Menu().Do("click Levels", "click ButtonRight", "wait 1", "click ButtonLeft", "wait 1");
			Assert.Equal(Play.Find("Point_1").transform.position, Play.Find("LevelPanel").transform.position);

			// After paging right, Back and then Levels must return the panel to Point_1 and show
			// the right arrow again.
			Play back = new Play().Menu().Do("click Levels", "click ButtonRight", "click ButtonRight", "wait 1", "click ButtonRight", "wait 1", "click ButtonRight", "wait 1", "click Back", "click Levels");
			Assert.Equal(Play.Find("Point_1").transform.position, Play.Find("LevelPanel").transform.position);
			Assert.True(Play.Find("ButtonRight").GetComponent<Image>().enabled);
			Assert.True(Play.Find("ButtonRight/Arrow").GetComponent<Image>().enabled);
		}

		[Fact]
		public void LevelButtonsStartOnlyReachedLevels()
		{
			// With progress at 3, button 4 keeps the menu, while button 3 opens the level and
			// stores levelButton 3.
			Play play = new Play().Menu(level: 3).Do("click Levels", "click 4", "wait 0.2");
			Assert.Equal("scene menu", play.Scene);

			play.Do("click 3", "wait 0.2");
			Assert.Equal("scene game", play.Scene);
			Assert.Equal("3. And for what?", play.Text("LevelText"));
			Assert.Equal(3, PlayerPrefs.GetInt("levelButton"));
		}

		[Fact]
		public void PlayOnAFirstStartOpensLevelOneWithMusic()
		{
			// On a first start with no Music pref, Play stores "On" and the game audio source
			// plays.
			Play play = new Play().Menu().Do("click Play", "wait 0.2");
			Assert.Equal("1. It's easy", play.Text("LevelText"));
			Assert.Equal("On", PlayerPrefs.GetString("Music"));
			AudioSource music = Play.Find("GameAudioSource").GetComponent<AudioSource>();
			Assert.True(music.enabled && music.isPlaying);
		}

		[Fact]
		public void PlayOnLevel45AndTheMenusKeyOpenTheirLevelsDoors()
		{
			// Reaching level 45 stores Thirty as "Open", and the door opens at once.
			Play play = new Play().Level(45);
			Assert.Equal("Open", PlayerPrefs.GetString("Thirty"));
			Assert.Contains("Door plays DoorOpen", play.Said);

			// At level 39, the menu key saves KeyMenu as "OpenDoor" and the door opens. Without
			// the key, level 39's door stays shut.
			Play key = new Play().Menu(level: 39).Do("click Key", "click Play", "wait 0.2");
			Assert.Equal("OpenDoor", PlayerPrefs.GetString("KeyMenu"));
			Assert.Contains("Door plays DoorOpen", key.Said);

			Play without = new Play().Level(39);
			Assert.DoesNotContain("Door plays DoorOpen", without.Said);
		}

		[Fact]
		public void EscapeAsksBeforeQuitting()
		{
			// Escape shows CanvasExit. No hides it without quitting, and Yes sets Quit.
			Play play = new Play().Menu().Do("key escape");
			Assert.True(Play.Active("CanvasExit"));
			play.Do("click CanvasExit/No", "wait 0.1");
			Assert.False(Play.Active("CanvasExit"));
			Assert.False(play.Quit);

			play.Do("key escape", "click Yes");
			Assert.True(play.Quit);
		}
	}
}

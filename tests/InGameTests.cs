using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace OneLevelTests
{
	// Pause, music, hint, share, rating and feedback mail, in a level.
	public class InGameTests
	{
		[Fact]
		public void PauseButtonAndEscapeStopTheGameAndContinueResumesIt()
		{
			Play play = new Play().Level(1).Do("click ButtonPause");
			Assert.Equal(0f, Time.timeScale);
			// Only the latest "ad:" line counts, so earlier banner lines in the session don't
			// decide the check.
			Assert.Equal("ad: banner shown", play.Said.Last(s => s.StartsWith("ad:")));
			play.Do("click Continue");
			Assert.Equal(1f, Time.timeScale);
			Assert.Equal("ad: banner hidden", play.Said.Last(s => s.StartsWith("ad:")));
			// Continue must bring back the joystick canvas as well as the time scale.
			Assert.True(Play.Active("CanvasJoystick"));

			play.Do("key escape");
			Assert.Equal(0f, Time.timeScale);
			Assert.True(Play.Active("Pause"));
		}

		[Fact]
		public void EscapeDoesNothingWhileADialogIsOpen()
		{
			new Play().Level(1).Do("click ButtonHelp", "key escape");
			Assert.False(Play.Active("Pause"));

			// The rating dialog of level 15 opens between 1.5 s and 2.5 s (see
			// RatingOpensOnceOnLevel15), so it is open here.
			Play star = new Play().Level(15).Do("wait 2.5");
			Assert.True(Play.Active("CanvasStar"));
			star.Do("key escape");
			Assert.False(Play.Active("Pause"));

			// The mail dialog counts as well: escape over it leaves CanvasMail open and opens no
			// pause.
			star.Do("click Mail", "key escape");
			Assert.True(Play.Active("CanvasMail"));
			Assert.False(Play.Active("Pause"));
		}

		[Fact]
		public void MusicButtonTurnsTheMusicOffAndOnAndOpensLevel28()
		{
			new Play().Level(1).Do("click ButtonPause", "click Music");
			Assert.Equal("Off", PlayerPrefs.GetString("Music"));
			Assert.False(Play.Find("GameAudioSource").GetComponent<AudioSource>().enabled);
			Assert.Equal("MusicOff", Play.Find("Music/MusicImage").GetComponent<Image>().sprite.name);

			// On level 28 the door follows the music: turning it off opens the door, turning it on
			// shuts it again.
			Play level = new Play().Level(28).Do("click ButtonPause", "click Music");
			Assert.Contains("Door plays DoorOpen", level.Said);
			level.Do("click Music");
			Assert.Equal("On", PlayerPrefs.GetString("Music"));
			Assert.True(Play.Find("GameAudioSource").GetComponent<AudioSource>().enabled);
			Assert.Contains("Door plays DoorCloseNoTouchKey", level.Said);
		}

		[Fact]
		public void RestartReloadsTheLevelAndMenuLeavesIt()
		{
			// Clear empties Said, so a single "scene game" line proves the level was loaded
			// exactly once.
			Play play = new Play().Level(3).Clear().Do("click ButtonPause", "click Restart", "wait 0.1");
			Assert.Equal(new[] { "scene game" }, play.Said.Where(s => s.StartsWith("scene")));
			Assert.Equal(1f, Time.timeScale);
			Assert.Equal("3. And for what?", play.Text("LevelText"));

			play.Do("click ButtonPause", "click Menu");
			Assert.Equal("scene menu", play.Scene);
			Assert.Equal(1f, Time.timeScale);
		}

		[Fact]
		public void HintShowsTheAnswerAfterTheVideo()
		{
			Play play = new Play().Level(1, "FR").Do("click ButtonHelp");
			Assert.Equal(0f, Time.timeScale);
			play.Do("click Yes", "wait 0.1");
			Assert.Contains("ad: rewarded video watched", play.Said);
			Assert.True(Play.Active("CanvasAnswer"));
			Assert.Equal("Prend la clef et cours vers la sortie.", play.Text("AnswerText"));
			play.Do("click OK", "wait 0.1");
			Assert.False(Play.Active("CanvasAnswer"));
			Assert.Equal(1f, Time.timeScale);

			// Skip moves the saved level from 1 to 2 and loads level 2.
			play.Do("click ButtonHelp", "click Yes", "click Skip", "wait 0.1");
			Assert.Equal(2, PlayerPrefs.GetInt("level"));
			Assert.StartsWith("2. ", play.Text("LevelText"));
		}

		[Fact]
		public void ShareSendsAScreenshotAndTheMessageInThePlayersLanguage()
		{
			// The data folder is shared by every session, so it is emptied first for Single() to
			// find only this run's screenshot.
			if (Directory.Exists(Engine.DataPath)) Directory.Delete(Engine.DataPath, true);
			Play play = new Play().Level(48, "RU").Do("click ButtonPause", "click Share", "wait 0.1");
			byte[] png = File.ReadAllBytes(Directory.GetFiles(Engine.DataPath, "*.png").Single());
			Texture2D picture = new Texture2D(1, 1);
			Assert.True(picture.LoadImage(png));
			// The screenshot takes the stub screen's fixed size.
			Assert.Equal((1920, 1080), (picture.width, picture.height));
			Assert.Contains(play.Said, s => s.StartsWith("android: android.content.Intent.putExtra(\"EXTRA_TEXT\", \"Помоги мне пройти уровень!"));
			Assert.Contains("android: com.unity3d.player.UnityPlayer.currentActivity.startActivity(android.content.Intent)", play.Said);
			Assert.Contains("Door plays DoorOpen", play.Said);
			Assert.True(Play.Find("PauseBackGround").activeSelf);
		}

		[Fact]
		public void RatingOpensOnceOnLevel15()
		{
			Play play = new Play().Level(15).Do("wait 1.5");
			Assert.False(Play.Active("CanvasStar"));
			play.Do("wait 1");
			Assert.True(Play.Active("CanvasStar"));
			Assert.Equal(0f, Time.timeScale);

			play.Do("click 3");
			Assert.Equal(new[] { true, true, true, false, false }, Enumerable.Range(1, 5).Select(i => Play.Active("Gold_" + i)));
			play.Do("click Rate");
			Assert.Contains("open URL https://play.google.com/store/apps/details?id=com.SYMEBEX.OneLevel", play.Said);
			play.Do("click No", "wait 0.1");
			Assert.False(Play.Active("CanvasStar"));
			Assert.Equal(1f, Time.timeScale);

			// 3 s after the restart is past the 2.5 s that opened the dialog above, so its staying
			// shut shows it opens only once.
			play.Do("click ButtonPause", "click Restart", "wait 3");
			Assert.False(Play.Active("CanvasStar"));
		}

		[Fact]
		public void MailSendsTheTypedTextWithTheSubjectInThePlayersLanguage()
		{
			Play play = new Play().Level(15, "RU").Do("wait 2.5", "click Mail", "type Body Хорошая игра", "click Send");
			Assert.Contains("android: com.mycompany.mail.Plugin.sendMail(\"feedback@mail.example\", \"Обратная связь - One Level\", \"Хорошая игра\", \"Send via...\")", play.Said);
		}
	}
}

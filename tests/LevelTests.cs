/*
 * Plays levels through Play.Level, which saves a level, reaches the menu and clicks Play. Each
 * test then feeds touch, tap, drag, push, button and wait commands. It checks printed lines,
 * positions, physics values and saved prefs. The tests pin down the key, door and exit loop, each
 * level's own rules and what dying on a Spine must restore. Commands run in order within one
 * session, and each new Play starts again from the intro.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace OneLevelTests
{
	// Playing a level, and the rules it rests on.
	public class LevelTests
	{
		[Fact]
		public void TakingTheKeyOpensTheDoorAndTheExitLeadsToTheNextLevel()
		{
			Play play = new Play().Level(1);
			Assert.Equal("1. It's easy", play.Text("LevelText"));
			// Touching the exit before taking the key does nothing, so the level stays 1.
			play.Do("touch Player Exit");
			Assert.Equal(1, PlayerPrefs.GetInt("level"));

			// The one-second wait gives the door time to open before the exit is tried.
			play.Do("touch Player Key", "wait 1");
			Assert.Contains("Door plays DoorOpen", play.Said);
			// Clear empties Said so only the later output counts; Scene reads the last line
			// starting with "scene ".
			play.Clear().Do("touch Player Exit", "wait 0.2");
			Assert.Equal(2, PlayerPrefs.GetInt("level"));
			Assert.Equal("scene game", play.Scene);
			Assert.Equal("2. Ysae s'ti", play.Text("LevelText"));
		}

		[Fact]
		public void EveryLevelStartsInEveryLanguage()
		{
			// Ten language codes times 48 levels make 480 starts, one session per language, each
			// returning to the menu through pause.
			foreach (string language in new[] { "EN", "RU", "IT", "FR", "SP", "GR", "PR", "JA", "CH", "KO" })
			{
				Play play = new Play().Menu(level: 48, language: language);
				for (int level = 1; level <= 48; level++)
				{
					play.Do("click Levels", "click " + level, "wait 0.1");
					string title = play.Text("LevelText");
					Assert.StartsWith(level + ". ", title);
					// The title needs text after its number prefix (level 3 needs more than the 3
					// characters of "3. "), and the answer text must be non-empty. The message
					// names the failing language and level.
					Assert.True(title.Length > (level + ". ").Length && OneLevelExample.Host.Find("AnswerText", false).GetComponent<UnityEngine.UI.Text>().text.Length > 0, language + " " + level);
					play.Do("click ButtonPause", "click Menu", "wait 0.1");
				}
			}
		}

		[Fact]
		public void SpinesPutThePlayerBackAndShutTheDoor()
		{
			// Dragging the player away from its start before dying makes the position check below
			// show a real reset.
			Play play = new Play().Level(1).Do("drag Player 0 0", "touch Player Key", "wait 1", "touch Player Spine", "wait 1");
			Assert.Contains("shown Player_Copy(Clone)", play.Said);
			// (-3.44, 0.41, 0) is compared by exact Vector3 equality as level 1's respawn point.
			Assert.Equal(new Vector3(-3.44f, 0.41f, 0), Play.Find("Player").transform.position);
			Assert.Contains("Door plays DoorCloseNoTouchKey", play.Said);
			Assert.True(Play.Find("Key").GetComponent<SpriteRenderer>().enabled);
			play.Do("touch Player Exit");
			Assert.Contains("the door is shut: Player can't reach Exit", play.Said);
		}

		[Fact]
		public void DyingUndoesTheLevelsTwist()
		{
			// On level 7, death after two keys must bring Key_0OB back and hide Key_2OB again.
			new Play().Level(7).Do("touch Player Key_0OB", "touch Player Key_1OB", "touch Player Spine", "wait 0.1");
			Assert.True(Play.Active("KeyForKeys/Key_0OB"));
			Assert.False(Play.Active("Keys/Key_2OB"));

			// After two seconds of level 27, death must bring the x scale back above 0.99.
			new Play().Level(27).Do("wait 2", "touch Player Spine", "wait 0.05");
			Assert.True(Play.Find("Player").transform.localScale.x > 0.99f);

			// Three taps open level 40's door. After death, two more taps must leave count at 2
			// and the leaf's y scale at 1.
			new Play().Level(40).Do("tap DoorLeaf", "tap DoorLeaf", "tap DoorLeaf", "wait 1", "touch Player Spine", "wait 1", "tap DoorLeaf", "tap DoorLeaf", "wait 1");
			Assert.Equal(2, TapTapOpenDoor.count);
			Assert.Equal(1f, Play.Find("DoorLeaf").transform.localScale.y);

			Play fifteen = new Play().Level(15).Do("touch Player KeyDeath_1/Key", "wait 0.05");
			Assert.Contains("shown Player_Copy(Clone)", fifteen.Said);
			Assert.True(Play.Active("KeyDeath_1/Key"));

			// Two taps on level 37's cube leave 4 scratch children, and death must bring them to
			// 6.
			Play scratch = new Play().Level(37).Do("tap Cube", "tap Cube");
			Assert.Equal(4, Play.Find("Scratch(Clone)").transform.childCount);
			scratch.Do("touch Player Spine", "wait 0.1");
			Assert.Equal(6, Play.Find("Scratch(Clone)").transform.childCount);
		}

		[Fact]
		public void JumpsFollowTheLevelsRules()
		{
			// There are three jump presses with floor touches between them, and the vertical speed
			// is compared to 10 at three decimal places.
			new Play().Level(35).Do("down Button_Jump", "touch Player Floor", "down Button_Jump", "touch Player Floor", "down Button_Jump");
			Assert.Equal(10f, Play.Find("Player").GetComponent<Rigidbody2D>().velocity.y, 3);

			// On level 14, releasing right while the run-stop jump is pressed must leave no
			// vertical speed.
			new Play().Level(14).Do("down Button_Right", "down Button_JumpRunStop", "up Button_Right", "wait 0.1");
			Assert.Equal(0f, Play.Find("Player").GetComponent<Rigidbody2D>().velocity.y);

			new Play().Level(11).Do("down Button_RightRun", "up Button_RightRun", "wait 0.1");
			Rigidbody2D runner = Play.Find("Player").GetComponent<Rigidbody2D>();
			float speed = runner.velocity.x;
			Assert.True(speed > 0);
			// One 0.02 s frame with no input must keep the run speed exactly.
			Engine.Frame(0.02f);
			Assert.Equal(speed, runner.velocity.x);

			// Level 33's gravity button and level 44's floor touch must each set gravityScale to
			// -1.
			new Play().Level(33).Do("down Button_Gravity");
			Assert.Equal(-1f, Play.Find("Player").GetComponent<Rigidbody2D>().gravityScale);

			new Play().Level(44).Do("touch Player Floor");
			Assert.Equal(-1f, Play.Find("Player").GetComponent<Rigidbody2D>().gravityScale);
		}

		[Fact]
		public void SecondLevelSwapsTheArrows()
		{
			new Play().Level(2);
			// On level 2, Left sits at x -550 and Right at x -800, the reverse of their order.
			Assert.Equal(new Vector3(-550, -400, 0), Play.Find("Button_Left").transform.position);
			Assert.Equal(new Vector3(-800, -400, 0), Play.Find("Button_Right").transform.position);
		}

		[Fact]
		public void DoorsThatOpenTheirOwnWay()
		{
			// Level 40 is entered through Menu and Play without a saved language. Two taps keep
			// the door shut and the third opens it.
			Play taps = new Play().Menu(40).Do("click Play", "tap DoorLeaf", "tap DoorLeaf");
			Assert.DoesNotContain("Door plays DoorOpen", taps.Said);
			taps.Do("tap DoorLeaf");
			Assert.Contains("Door plays DoorOpen", taps.Said);

			// Pushing with 2.5 leaves level 29's door shut, while 0.6 opens it.
			Play push = new Play().Menu(29).Do("click Play", "push Player DoorLeaf 2.5");
			Assert.DoesNotContain("Door plays DoorOpen", push.Said);
			push.Do("push Player DoorLeaf 0.6");
			Assert.Contains("Door plays DoorOpen", push.Said);

			// On level 18, touching the key opens nothing. Tapping it does, and the exit then
			// saves level 19.
			Play remote = new Play().Level(18).Do("touch Player Key");
			Assert.DoesNotContain("Door plays DoorOpen", remote.Said);
			remote.Do("tap Key", "wait 1", "touch Player Exit", "wait 0.1");
			Assert.Equal(19, PlayerPrefs.GetInt("level"));
		}

		[Fact]
		public void SeventhLevelOpensOnlyAfterTheFifthKey()
		{
			// Three keys leave KeyPos/Key hidden; the fourth reveals it, and taking it opens the
			// door.
			Play play = new Play().Level(7).Do("touch Player Key_0OB", "touch Player Key_1OB", "touch Player Key_2OB");
			Assert.False(Play.Active("KeyPos/Key"));
			play.Do("touch Player Key_3OB", "touch Player KeyPos/Key");
			Assert.Contains("Door plays DoorOpen", play.Said);
		}

		[Fact]
		public void ReplayingAnEarlierLevelOnlyMovesTheLevelButton()
		{
			// With progress at 5, replaying level 3 keeps level at 5 and sets levelButton to 4.
			new Play().Menu(level: 5).Do("click Levels", "click 3", "wait 0.1", "touch Player Key", "wait 1", "touch Player Exit", "wait 0.1");
			Assert.Equal(5, PlayerPrefs.GetInt("level"));
			Assert.Equal(4, PlayerPrefs.GetInt("levelButton"));
		}

		[Fact]
		public void LastLevelLeadsToTheEnd()
		{
			// Level 48 takes pause, Share and Continue between the key and the exit before the end
			// scene loads.
			Play play = new Play().Level(48).Do("touch Player Key", "click ButtonPause", "click Share", "wait 1", "click Continue", "wait 1", "touch Player Exit", "wait 0.1");
			Assert.Equal("scene end", play.Scene);
		}
	}
}

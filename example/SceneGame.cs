// The game scene: the room of every level, the player, the joystick and the game's dialogs.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace OneLevelExample
{
	public static partial class Scenes
	{
		/// <summary>
		/// These are the y scale of DoorLeaf. Host.Blocked compares exactly against DoorShut, and
		/// the shut action's Vector3.one has y equal to DoorShut.
		/// </summary>
		public const float DoorShut = 1f, DoorOpen = 0.1f;

		static void Game()
		{
			// The camera has to exist first, because the next line looks it up by name.
			Camera();
			GameObject camera = GameObject.Find("Main Camera");
			camera.With<CameraShake>().enabled = false;
			// With returns the new component, so .gameObject returns to the object to add the next
			// script.
			Make("GameAudioSource").With<AudioSource>().gameObject.With<GameAudio>();
			ButtonSound();
			LevelSettings ls = Make("LevelSettings").With<LevelSettings>();
			ls.gameObject.With<GameAudioEnable>();
			ls.MainCamera = camera.GetComponent<Camera>();
			ls.colorBlack = Color.black;
			ls.colorWhite = Color.white;
			ls.MaterialLight = new Material("MaterialLight");
			ls.KeyAnimatorBlesk = new RuntimeAnimatorController { name = "KeyBlesk" };

			// the room: children 0-7 as LevelSettings reaches them
			GameObject level = Sprite("Level");
			// Creation order fixes the child indices: Floor 0, Platform_1 1, Platform_2 2,
			// SpinesBottom 3, Walls 4, Bricks 5, Ceiling 6, Window 7. Inserting a child here
			// shifts every later index.
			Sprite("Floor", level.transform, collider: true).At(0, -2.3f);
			Sprite("Platform_1", level.transform, collider: true).At(-2, -0.5f);
			Sprite("Platform_2", level.transform, collider: true).At(1.5f, 0.5f);
			// SpinesBottom starts hidden, and its collider is a trigger rather than solid ground.
			Sprite("SpinesBottom", level.transform, false, trigger: true).At(0, -4.5f);
			GameObject walls = Make("Walls", level.transform);
			Sprite("WallLeft", walls.transform, collider: true).At(-5, 0);
			Sprite("WallRight", walls.transform, collider: true).At(5, 0);
			GameObject bricks = Make("Bricks", level.transform);
			// The three bricks share one name and have no colliders, so Host can only find the
			// first by name.
			for (int i = 0; i < 3; i++) Sprite("Brick", bricks.transform);
			Sprite("Ceiling", level.transform, collider: true).At(0, 2.8f);
			Sprite("Window", level.transform);
			ls.Level = level;

			// The player has a solid collider and is tagged Player at its start position.
			GameObject player = Sprite("Player", collider: true).At(-3.44f, 0.41f);
			player.tag = "Player";
			player.With<Rigidbody2D>();
			player.With<Animator>();
			PlayerController controller = player.With<PlayerController>();
			controller.speedRun = 70;
			controller.jumpImpulse = 250;
			ls.Player = controller;
			ls.PlayerD = player.With<PlayerDeath>();
			ls.PlayerGameObject = player;
			Make("PlayerLight", player.transform, false);
			// Player_Copy is only registered as a prefab here; it is not placed in the scene.
			ls.Player_Copy = Engine.Prefab(Sprite("Player_Copy"));
			GameObject scratch = Make("Scratch");
			// Six solid cubes sit in a row at x -2 to 3, y -1. Each has ScratchCube, and the whole
			// group becomes one prefab.
			for (int i = 0; i < 6; i++) Sprite("Cube", scratch.transform, collider: true).At(-2 + i, -1).With<ScratchCube>();
			ls.Scratch = Engine.Prefab(scratch);

			// the door: its leaf shrinks as it opens
			GameObject door = Make("Door").At(3.051f, -1.762f);
			// The leaf is the only solid part of the door. Its y scale is what Blocked tests.
			GameObject leaf = Sprite("DoorLeaf", door.transform, collider: true);
			Sprite("DoorFrame", door.transform);
			Animation doorAnimation = door.With<Animation>();
			// Open leaves a 0.1-high leaf, and shut restores full size.
			System.Action open = () => leaf.transform.localScale = new Vector3(1, DoorOpen, 1);
			System.Action shut = () => leaf.transform.localScale = Vector3.one;
			// Each clip ends with either open or shut. DoorClose is the only clip given two
			// actions and the only one lasting five seconds. NewDoorStand has zero length.
			doorAnimation.AddClip("DoorOpen", 0.5f, null, open);
			doorAnimation.AddClip("DoorOpenContra", 0.5f, null, open);
			doorAnimation.AddClip("DoorClose", 5f, open, shut);
			doorAnimation.AddClip("DoorCloseNoTouchKey", 0.5f, null, shut);
			doorAnimation.AddClip("DoorCloseContra", 0.5f, null, shut);
			doorAnimation.AddClip("NewDoorStand", 0f, null, shut);
			ls.Door = door;
			// This hidden draggable door stands on the same spot as the real one. Blocked checks
			// it too, so dragging it away from the exit clears the way.
			GameObject copy = Sprite("DoorCopyDragAndDrop", null, false, collider: true).At(3.051f, -1.762f);
			copy.With<DragAndDrop>();
			ls.DoorCopyDragAndDrop = copy;

			ls.Flash = Sprite("Flash", active: false);
			// Eleven empty anchors are named PositionKey_0 to PositionKey_10 by their index in
			// this list.
			ls.positionKey = new[] { (0, 1.3f), (-4, -1.5f), (2.5f, 1.5f), (-1, 1.8f), (-2, 0.2f), (0.5f, 2), (-3.5f, 2), (1, -1.5f), (-1.5f, 1), (-2, -0.2f), (1.5f, 0) }
				.Select((p, i) => Make("PositionKey_" + i).At(p.Item1, p.Item2).transform).ToArray();
			GameObject keyPos = Make("KeyPos");
			// The main key is a trigger under KeyPos, and KeyOpenDoor lets it act on the door.
			GameObject key = Sprite("Key", keyPos.transform, trigger: true);
			key.With<Animator>();
			key.With<KeyOpenDoor>().Door = door;
			ls.KeyPos = keyPos;
			ls.Key = key;

			// the key chains: each taken key shows the next, the last one the main key
			GameObject keys = Make("Keys");
			ls.Keys = keys;
			// The three chains differ only by a name suffix. Each ends at the same main key.
			ls.KeyForKeys = KeyChain("KeyForKeys", "", keys, key);
			ls.KeyForKeys2 = KeyChain("KeyForKeys2", "_2", keys, key);
			ls.KeyForKeys3 = KeyChain("KeyForKeys3", "_3", keys, key);

			// level 15: eleven keys, only the last one is real
			GameObject keyDeaths = Make("KeyDeaths", null, false);
			// KeyDeath_i sits at x = -4 + 0.8(i-1), from -4 for i = 1 to 4 for i = 11, all at y
			// 1.5. Every child is named Key, so Host needs paths like "KeyDeath_11/Key".
			for (int i = 1; i <= 11; i++)
			{
				GameObject k = Sprite("Key", Make("KeyDeath_" + i, keyDeaths.transform).At(-4 + 0.8f * (i - 1), 1.5f).transform, trigger: true);
				if (i < 11) k.With<KeyDeath>();
				else k.With<KeyOpenDoor>().Door = door;
			}
			ls.KeyDeaths = keyDeaths;

			// Both spike walls start hidden at x ±4.55, just inside the side walls at ±5.
			ls.WallLeft = SpineWall("WallSpinesLeft", -4.55f);
			ls.WallRight = SpineWall("WallSpinesRight", 4.55f);
			ls.Spine = Sprite("Spine", trigger: true).At(0, -2);
			ls.SpinesPlatform = Sprite("SpinesPlatform", trigger: true).At(-1, -2);
			ls.Light = Make("Light", null, false);
			ls.Torchs = Make("Torchs");
			// The draggable platform's collider is on the parent, and the sprite is on its child
			// Platform.
			GameObject platform = Make("PlatformDragAndDrop", null, false).At(-0.5f, -1);
			platform.With<BoxCollider2D>();
			platform.With<DragAndDrop>();
			Sprite("Platform", platform.transform);
			ls.PlatformDragAndDrop = platform;
			// The hidden nameplate has a collider, and its TextCloseDoor is linked to the door.
			GameObject nameplate = Make("TextCloseDoor", null, false).At(3, 0.5f);
			nameplate.With<BoxCollider2D>();
			nameplate.With<TextCloseDoor>().Door = door;
			ls.TextCloseDoor = nameplate;

			GameObject levelText = Make("LevelText").At(0, 2.3f);
			ls.LevelTextMesh = levelText.With<TextMesh>();

			// the canvases
			GameObject canvas = Ui("Canvas", null);
			// The joystick canvas starts visible. PauseBackGround starts hidden and is shared by
			// the help, answer and pause scripts.
			GameObject joystickCanvas = Ui("CanvasJoystick", canvas.transform);
			GameObject pauseBackGround = Ui("PauseBackGround", canvas.transform, false);
			pauseBackGround.AddComponent<Image>();
			Joystick joystick = joystickCanvas.With<Joystick>();
			// Only Left, Right and Jump start active. Moving buttons release into MoveUp, while
			// the jump buttons have only a press action.
			joystick.Button_Left = Pointer("Button_Left", joystickCanvas.transform, true, controller.LeftDown, controller.MoveUp);
			joystick.Button_Right = Pointer("Button_Right", joystickCanvas.transform, true, controller.RightDown, controller.MoveUp);
			joystick.Button_Jump = Pointer("Button_Jump", joystickCanvas.transform, true, controller.Jump);
			joystick.Button_Gravity = Pointer("Button_Gravity", joystickCanvas.transform, false, controller.Gravity);
			joystick.Button_Jumpsss = Pointer("Button_Jumpsss", joystickCanvas.transform, false, controller.Jumpsss);
			joystick.Button_LeftRun = Pointer("Button_LeftRun", joystickCanvas.transform, false, controller.LeftRun, controller.MoveUp);
			joystick.Button_RightRun = Pointer("Button_RightRun", joystickCanvas.transform, false, controller.RightRun, controller.MoveUp);
			joystick.Button_JumpRunStop = Pointer("Button_JumpRunStop", joystickCanvas.transform, false, controller.JumpRunStop);
			// These are UI coordinates. The quaternion (0,0,1,0) turns Button_Right 180 degrees
			// about z, so it mirrors the left arrow.
			joystick.Button_Left.gameObject.At(-800, -400);
			joystick.Button_Right.gameObject.At(-550, -400);
			joystick.Button_Right.transform.rotation = new Quaternion(0, 0, 1, 0);
			ls.Joystick = joystick;

			// The game's dialogs are built without the exit dialog, so CanvasExit stays an empty
			// hidden canvas.
			Dialogs d = MakeDialogs(canvas.transform, false);
			ls.CanvasStar = d.CanvasStar;
			ls.BackGround = d.BackGround;
			ls.StarAnimator = d.StarAnimator;

			// the hint and its answer
			GameObject helper = Ui("CanvasHelper", canvas.transform, false);
			Animator helpAnimator = helper.With<Animator>();
			ButtonHelp help = helper.With<ButtonHelp>();
			GameObject answer = Ui("CanvasAnswer", canvas.transform, false);
			Animator answerAnimator = answer.With<Animator>();
			ButtonVideoADS video = answer.With<ButtonVideoADS>();
			(help.CanvasJoystick, help.CanvasHelper, help.CanvasAnswer, help.HelpAnimator, help.PauseBackGround) = (joystickCanvas, helper, answer, helpAnimator, pauseBackGround);
			(video.CanvasJoystick, video.CanvasAnswer, video.PauseBackGround, video.AnswerAnimator) = (joystickCanvas, answer, pauseBackGround, answerAnimator);
			// These calls hand the end of the Helper and Answer animations to the help and video
			// scripts.
			helpAnimator.AddEnd("Helper", false, help.HelperEndAnimation);
			answerAnimator.AddEnd("Answer", true, video.AnswerEndAnimation);
			Text helperUp = Label("HelperUpText", helper.transform), helperText = Label("HelperText", helper.transform);
			// Yes moves from the hint to the answer screen, and No returns to the joystick.
			Text yesHelper = Label("YesHelperText", Click("Yes", helper.transform, help.HelperToAnswerBeforeVideo).transform);
			Text noHelper = Label("NoHelperText", Click("No", helper.transform, help.HelperToJoyctick).transform);
			Text answerUp = Label("AnswerUpText", answer.transform), answerText = Label("AnswerText", answer.transform);
			Text ok = Label("OkAnswerText", Click("OK", answer.transform, video.AnswerToOk).transform);
			Text next = Label("NextLevelAnswerText", Click("Skip", answer.transform, video.AnswerToNextLevel).transform);
			ls.AnswerText = answerText;
			Click("ButtonHelp", joystickCanvas.transform, help.JoyctickToHelper);

			// Exit is built after the answer canvas, because reaching it needs the video script.
			Exit(ls, player, video);
			// Pause returns its header label so LangGame can translate it.
			Text pauseUp = Pause(ls, canvas, joystickCanvas, pauseBackGround, helper, answer, d);

			LangGame lang = Make("LangGame").With<LangGame>();
			(lang.HelperText, lang.HelperUpText, lang.YesHelperText, lang.NoHelperText) = (helperText, helperUp, yesHelper, noHelper);
			(lang.OkAnswerText, lang.NextLevelAnswerText, lang.AnswerText, lang.AnswerUpText) = (ok, next, answerText, answerUp);
			(lang.RateText, lang.RateNoText, lang.StarText, lang.StarUpText) = (d.RateText, d.RateNoText, d.StarText, d.StarUpText);
			(lang.MailUpText, lang.MailText, lang.MailNoText, lang.MailPlaceholder, lang.MailTextVnytri) = (d.MailUpText, d.MailText, d.MailNoText, d.MailPlaceholder, d.MailTextVnytri);
			lang.PauseUpText = pauseUp;
			lang.LevelTextMesh = ls.LevelTextMesh;
			lang.LevelMeshRenderer = levelText.With<MeshRenderer>();
			// There is one material per entry of Languages, in that order. The tuple below must
			// list languages in the same order: m[0] is EN and m[9] is KO.
			Material[] m = Languages.Select(l => new Material("LevelFont" + l)).ToArray();
			(lang.LevelMaterialFontEN, lang.LevelMaterialFontRU, lang.LevelMaterialFontIT, lang.LevelMaterialFontFR, lang.LevelMaterialFontSP) = (m[0], m[1], m[2], m[3], m[4]);
			(lang.LevelMaterialFontGR, lang.LevelMaterialFontPR, lang.LevelMaterialFontJA, lang.LevelMaterialFontCH, lang.LevelMaterialFontKO) = (m[5], m[6], m[7], m[8], m[9]);
			Font[] f = Fonts();
			(lang.fontEN, lang.fontRU, lang.fontIT, lang.fontFR, lang.fontSP, lang.fontGR, lang.fontPR, lang.fontJA, lang.fontCH, lang.fontKO) = (f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8], f[9]);
		}

		static void Exit(LevelSettings ls, GameObject player, ButtonVideoADS video)
		{
			// The exit is a trigger 0.249 units right of the door. Host.Blocked finds it by the
			// name Exit.
			GameObject exit = Make("Exit").At(3.3f, -1.762f);
			exit.With<BoxCollider2D>().isTrigger = true;
			ExitLevel reach = exit.With<ExitLevel>();
			reach.Player = player;
			reach.ButtonVideoADS = video;
			ls.Exit = exit;
		}

		static GameObject KeyChain(string holder, string suffix, GameObject keys, GameObject last)
		{
			// The holder starts hidden, and only Key_0 is its child.
			GameObject first = Make(holder, null, false);
			GameObject next = last;
			// The chain is built backward from the main key: Key_3 leads to it, Key_2 to Key_3,
			// and Key_1 to Key_2. Positions follow x = -3 + 1.5i and y = 1 + i%2, so Key_3 is at
			// (1.5, 2), Key_2 at (0, 1) and Key_1 at (-1.5, 2).
			for (int i = 3; i >= 1; i--)
			{
				GameObject k = Sprite("Key_" + i + suffix + "OB", keys.transform, false, trigger: true).At(-3 + 1.5f * i, 1 + i % 2);
				k.With<KeyChain>().NextKey = next;
				next = k;
			}
			// Key_0 starts the chain at (-4, 1.8) and leads to Key_1.
			Sprite("Key_0" + suffix + "OB", first.transform, trigger: true).At(-4, 1.8f).With<KeyChain>().NextKey = next;
			return first;
		}

		static GameObject SpineWall(string name, float x)
		{
			// The wall is a hidden trigger moved by WallMove, with its picture on a child.
			GameObject wall = Make(name, null, false).At(x, 0.009782f);
			wall.With<BoxCollider2D>().isTrigger = true;
			wall.With<WallMove>();
			Sprite("Wall", wall.transform);
			return wall;
		}

		// the pause menu: children as ButtonsShare.PauseVisible reaches them
		static Text Pause(LevelSettings ls, GameObject canvas, GameObject joystickCanvas, GameObject pauseBackGround, GameObject helper, GameObject answer, Dialogs d)
		{
			// The order of children is fixed: Menu is child 0, then Title, Cells and Share.
			// JoystickLevels below takes GetChild(0) as the menu button.
			GameObject pause = Ui("Pause", canvas.transform, false);
			Animator pauseAnimator = pause.With<Animator>();
			ButtonsMenuPause menu = pause.With<ButtonsMenuPause>();
			ImageChain(Click("Menu", pause.transform, menu.OnStartMenu).gameObject, 2);
			ImageChain(Ui("Title", pause.transform), 2);
			GameObject cells = Ui("Cells", pause.transform);
			Ui("Fon", cells.transform).AddComponent<Image>();
			Text pauseUp = Ui("PauseUpText", cells.transform).With<Text>();
			ImageChain(Click("Continue", cells.transform, menu.DisabledPauseMenu).gameObject, 1);
			ImageChain(Click("Restart", cells.transform, menu.OnRestart).gameObject, 1);
			Button music = Click("Music", cells.transform, menu.MusicOnOff);
			ImageChain(music.gameObject, 1);
			// Share answers its own click. Both MenuPause and Point are the pause object itself.
			ButtonsShare sharing = Click<ButtonsShare>("Share", pause.transform, s => s.ButtonShare);
			(sharing.MenuPause, sharing.Point, sharing.PauseBackGround, sharing.Door) = (pause, pause, pauseBackGround, ls.Door);
			(menu.Pause, menu.Joystick, menu.ButtonMusic, menu.PauseAnimat, menu.PauseBackGround, menu.Door) = (pause, joystickCanvas, music, pauseAnimator, pauseBackGround, ls.Door);
			(menu.MusicOn, menu.MusicOff) = (new Sprite("MusicOn"), new Sprite("MusicOff"));
			pauseAnimator.AddEnd("PauseNew", false, menu.PauseAnimEnd);

			ButtonPause button = Click<ButtonPause>("ButtonPause", joystickCanvas.transform, b => b.EnablePauseMenu);
			(button.Pause, button.Joystick, button.WallRight, button.WallLeft, button.PauseAnimat, button.PauseBackGround) = (pause, joystickCanvas, ls.WallRight, ls.WallLeft, pauseAnimator, pauseBackGround);
			(button.Key, button.CanvasHelper, button.CanvasAnswer, button.CanvasStar, button.CanvasMail) = (ls.Key, helper, answer, d.CanvasStar, d.CanvasMail);
			// The game keeps its own hidden CanvasGDPR, separate from the menu's copy.
			button.CanvasGDPR = Ui("CanvasGDPR", canvas.transform, false);
			JoystickLevels joystickLevels = joystickCanvas.With<JoystickLevels>();
			(joystickLevels.ButtonMenu, joystickLevels.ButtonRight, joystickLevels.ButtonLeft) = (pause.transform.GetChild(0).GetComponent<Button>(), ls.Joystick.Button_Right, ls.Joystick.Button_Left);
			return pauseUp;
		}

		// an image holding a chain of images, one below the other
		static void ImageChain(GameObject top, int depth)
		{
			// An existing Image is reused, so a button made by Click is not given a second one.
			if (top.GetComponent<Image>() == null) top.AddComponent<Image>();
			// Each level nests under the last and adds "Image" to the name. For depth 2, Menu
			// holds MenuImage, which holds MenuImageImage.
			for (int i = 0; i < depth; i++)
			{
				top = Ui(top.name + "Image", top.transform);
				top.AddComponent<Image>();
			}
		}
	}
}

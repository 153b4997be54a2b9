// The four scenes built in code as the Unity scenes wire them: objects, children, components,
// the Inspector's field values, each button's onClick and each animation's end event.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace OneLevelExample
{
	public static partial class Scenes
	{
		/// <summary>
		/// This order fixes the indices of Fonts and of the level materials. Callers read indices 0
		/// to 9.
		/// </summary>
		static readonly string[] Languages = { "EN", "RU", "IT", "FR", "SP", "GR", "PR", "JA", "CH", "KO" };

		/// <summary>
		/// Each scene builder is registered under the name the engine uses to load it.
		/// </summary>
		public static void Register()
		{
			Engine.AddScene("intro", Intro);
			Engine.AddScene("menu", Menu);
			Engine.AddScene("game", Game);
			Engine.AddScene("end", End);
		}

		static GameObject Make(string name, Transform parent = null, bool active = true)
		{
			GameObject o = new GameObject(name);
			// A null parent leaves the object at the root. The active flag is set after parenting.
			o.transform.SetParent(parent);
			o.SetActive(active);
			return o;
		}

		static GameObject Ui(string name, Transform parent, bool active = true)
		{
			// The RectTransform marks the object as UI, which Host.Show checks before printing
			// rotation.
			GameObject o = new GameObject(name, typeof(RectTransform));
			o.transform.SetParent(parent);
			o.SetActive(active);
			return o;
		}

		static GameObject At(this GameObject o, float x, float y)
		{
			// Only x and y change. The current z is kept, so depth set elsewhere survives.
			o.transform.position = new Vector3(x, y, o.transform.position.z);
			return o;
		}

		/// <summary>
		/// AddComponent always adds a new component, so each type is added once per object here.
		/// The component is returned so setup can chain.
		/// </summary>
		static T With<T>(this GameObject o) where T : Component => o.AddComponent<T>();

		static Text Label(string name, Transform parent)
		{
			GameObject o = Ui(name, parent);
			o.AddComponent<Image>();
			// Every label sits on an object that also has an Image, and the Text component is
			// returned.
			return o.AddComponent<Text>();
		}

		static Button Click(string name, Transform parent, params UnityAction[] onClick)
		{
			GameObject o = Ui(name, parent);
			o.AddComponent<Image>();
			Button button = o.AddComponent<Button>();
			// Listeners are added in the order given. With no actions, the button does nothing
			// when clicked.
			foreach (UnityAction call in onClick) button.onClick.AddListener(call);
			return button;
		}

		// a button whose own script answers its click
		static T Click<T>(string name, Transform parent, System.Func<T, UnityAction> onClick) where T : Component
		{
			Button button = Click(name, parent);
			// The script exists only once the button object does. The selector then picks which of
			// the script's methods handles the click.
			T script = button.gameObject.AddComponent<T>();
			button.onClick.AddListener(onClick(script));
			return script;
		}

		static Button Pointer(string name, Transform parent, bool active, UnityAction down, UnityAction up = null)
		{
			Button button = Click(name, parent);
			// The Button is kept for its look and for Host's click. Press and release go through
			// the EventTrigger.
			button.gameObject.SetActive(active);
			EventTrigger trigger = button.gameObject.AddComponent<EventTrigger>();
			trigger.triggers.Add(Entry(EventTriggerType.PointerDown, down));
			if (up != null) trigger.triggers.Add(Entry(EventTriggerType.PointerUp, up));
			return button;
		}

		static EventTrigger.Entry Entry(EventTriggerType type, UnityAction call)
		{
			EventTrigger.Entry entry = new EventTrigger.Entry { eventID = type };
			// The event data is ignored, so any parameterless action can serve.
			entry.callback.AddListener(data => call());
			return entry;
		}

		static GameObject Sprite(string name, Transform parent = null, bool active = true, bool collider = false, bool trigger = false)
		{
			GameObject o = Make(name, parent, active);
			o.AddComponent<SpriteRenderer>();
			// trigger:true alone gives a trigger collider, collider:true alone a solid one, and
			// neither gives no collider.
			if (collider || trigger) o.AddComponent<BoxCollider2D>().isTrigger = trigger;
			return o;
		}

		/// <summary>
		/// Each call makes ten new fonts named Font plus the language code.
		/// </summary>
		static Font[] Fonts() => Languages.Select(l => new Font("Font" + l)).ToArray();

		static void Camera(float z = -10)
		{
			GameObject camera = Make("Main Camera");
			// The MainCamera tag lets Camera.main find this camera, and Host.Screen relies on
			// that.
			camera.tag = "MainCamera";
			camera.transform.position = new Vector3(0, 0, z);
			camera.AddComponent<Camera>();
		}

		static void ButtonSound() => Make("ButtonAudioSource").With<AudioSource>().gameObject.With<ButtonAudioSource>();

		static void Intro()
		{
			Camera();
			GameObject intro = Make("Intro");
			EndAnimIntro end = intro.With<EndAnimIntro>();
			Animation animation = intro.With<Animation>();
			// The three-second intro clip calls EndAnimIntro.EndAnim at its end and plays as soon
			// as the scene is built.
			animation.AddClip("Intro", 3f, null, end.EndAnim);
			animation.Play("Intro");
		}

		// the star, mail and exit dialogs and their background, as both the menu and the game hold them
		class Dialogs
		{
			/// <summary>
			/// These objects are gathered so that Menu and Game can hand the same labels to their
			/// language scripts.
			/// </summary>
			public GameObject BackGround, CanvasStar, CanvasMail, CanvasExit;
			public Animator StarAnimator, MailAnimator, ExitAnimator;
			public Text RateText, RateNoText, StarText, StarUpText, MailUpText, MailText, MailNoText, MailPlaceholder, MailTextVnytri;
			public Text ExitText, ExitUpText, YesText, NoText;
			public ButtonExit ButtonExit;
		}

		static Dialogs MakeDialogs(Transform canvas, bool exitDialog)
		{
			Dialogs d = new Dialogs();
			// The background and every dialog canvas start hidden.
			d.BackGround = Ui("BackGround", canvas, false);
			d.BackGround.AddComponent<Image>();
			// A single ExitEndAnimation object closes the dialogs for the No button and for the
			// Exit and Star animation ends.
			ExitEndAnimation end = Make("ExitEndAnimation").With<ExitEndAnimation>();

			d.CanvasStar = Ui("CanvasStar", canvas, false);
			d.StarAnimator = d.CanvasStar.With<Animator>();
			d.StarUpText = Label("StarUpText", d.CanvasStar.transform);
			d.StarText = Label("StarText", d.CanvasStar.transform);
			Transform stars = Ui("Stars", d.CanvasStar.transform).transform;
			// Five silver buttons named "1" to "5" each carry ButtonStars, and their five gold
			// copies start hidden. Every silver button gets the full gold array.
			ButtonStars[] silver = Enumerable.Range(1, 5).Select(i => Click<ButtonStars>(i.ToString(), stars, s => s.ClickStar)).ToArray();
			Button[] gold = Enumerable.Range(1, 5).Select(i => { Button b = Click("Gold_" + i, stars); b.gameObject.SetActive(false); return b; }).ToArray();
			foreach (ButtonStars star in silver) star.StarsGold = gold;
			d.RateText = Label("RateText", Click<ButtonGP>("Rate", d.CanvasStar.transform, gp => gp.Click).transform);
			ButtonStarNo starNo = Click<ButtonStarNo>("No", d.CanvasStar.transform, no => no.StartingOpenCanvasForStar);
			d.RateNoText = Label("RateNoText", starNo.transform);

			d.CanvasMail = Ui("CanvasMail", canvas, false);
			d.MailAnimator = d.CanvasMail.With<Animator>();
			starNo.StarAnimator = d.StarAnimator;
			starNo.MailAnimator = d.MailAnimator;
			// Mail shows CanvasMail first and then starts starNo's mail step.
			Click("Mail", d.CanvasStar.transform, () => d.CanvasMail.SetActive(true), starNo.StartingOpenCanvasForMail);
			d.MailUpText = Label("MailUpText", d.CanvasMail.transform);
			d.MailTextVnytri = Label("MailTextVnytri", d.CanvasMail.transform);
			GameObject body = Ui("Body", d.CanvasMail.transform);
			d.MailPlaceholder = Label("MailPlaceholder", body.transform);
			Demo demo = body.With<Demo>();
			demo.Body = body.With<InputField>();
			d.MailText = Label("MailText", Click("Send", d.CanvasMail.transform, demo.SendMail).transform);
			d.MailNoText = Label("MailNoText", Click("No", d.CanvasMail.transform, end.EndAnimation).transform);

			d.CanvasExit = Ui("CanvasExit", canvas, false);
			if (exitDialog)
			{
				d.ExitAnimator = d.CanvasExit.With<Animator>();
				// ButtonExit goes on the canvas passed in, which is CanvasExit's parent, so it
				// stays active while the dialog is hidden.
				d.ButtonExit = d.CanvasExit.transform.parent.gameObject.With<ButtonExit>();
				d.ButtonExit.ExitCanvas = d.CanvasExit;
				d.ButtonExit.BackGround = d.BackGround;
				d.ButtonExit.StarCanvas = d.CanvasStar;
				d.ButtonExit.MailCanvas = d.CanvasMail;
				d.ButtonExit.ExitAnimator = d.ExitAnimator;
				d.ExitUpText = Label("ExitUpText", d.CanvasExit.transform);
				d.ExitText = Label("ExitText", d.CanvasExit.transform);
				d.YesText = Label("YesText", Click("Yes", d.CanvasExit.transform, d.ButtonExit.Yes).transform);
				d.NoText = Label("NoText", Click("No", d.CanvasExit.transform, d.ButtonExit.No).transform);
				// The Exit and Star animations both end in end.EndAnimation.
				d.ExitAnimator.AddEnd("Exit", false, end.EndAnimation);
			}

			end.BackGround = d.BackGround;
			end.ExitCanvas = d.CanvasExit;
			end.StarCanvas = d.CanvasStar;
			end.MailCanvas = d.CanvasMail;
			d.StarAnimator.AddEnd("Star", false, end.EndAnimation);
			return d;
		}

		static void Menu()
		{
			Camera();
			ButtonSound();
			GameObject main = Ui("CanvasMAIN", null);
			((RectTransform)main.transform).sizeDelta = new Vector2(1920, 1080);

			// The level list starts hidden, and the start menu is shown.
			GameObject levels = Ui("CanvasLevels", main.transform, false);
			GameObject menu = Ui("CanvasMenu", main.transform);
			menu.With<CanvasStartingMenu>().CanvasMain = (RectTransform)main.transform;
			GameObject blackFon = Ui("BlackFon", main.transform);
			blackFon.AddComponent<Image>();
			CanvasMenuLevelsActive toLevels = menu.With<CanvasMenuLevelsActive>();
			ButtonPlay play = Click<ButtonPlay>("Play", menu.transform, p => p.Play);
			Click("Levels", menu.transform, toLevels.MenuToLevels);
			Click("Key", menu.transform, play.ClickKey);

			Dialogs d = MakeDialogs(main.transform, true);
			// Rate shows the star canvas and then the background.
			Click("Rate", menu.transform, () => d.CanvasStar.SetActive(true), () => d.BackGround.SetActive(true));

			// the level list: four pages of twelve levels
			GameObject panel = Ui("LevelPanel", levels.transform);
			ValueForLevelMenu pages = levels.With<ValueForLevelMenu>();
			pages.LevelPanel = panel;
			// The four page anchors sit at x 0, -1920, -3840 and -5760.
			pages.Points = Enumerable.Range(1, 4).Select(i => Ui("Point_" + i, levels.transform).At(-1920 * (i - 1), 0).transform).ToArray();
			for (int i = 1; i <= LevelSettings.maxLevel; i++)
				Click<ButtonPlay>(i.ToString(), panel.transform, level => level.ClickLevel).gameObject.At(1920 * ((i - 1) / 12) + 150 * ((i - 1) % 12), 0);
			Text soon = Label("SoonText", panel.transform);
			Click("ButtonLeft", levels.transform, pages.ClickLeft);
			pages.ButtonRight = Click("ButtonRight", levels.transform, pages.ClickRight);
			Ui("Arrow", pages.ButtonRight.transform).AddComponent<Image>();
			Click("Back", levels.transform, toLevels.LevelsToMenu);
			toLevels.CanvasMenu = menu;
			toLevels.CanvasLevels = levels;
			toLevels.BlackFon = blackFon;
			toLevels.ValueForLevelMenu = pages;
			toLevels.LevelPanel = panel;
			toLevels.Point_1 = pages.Points[0].gameObject;

			GameObject gdpr = Ui("CanvasGDPR", main.transform, false);
			// Accept only hides the GDPR canvas. QueryNet receives the same canvas.
			Click("Accept", gdpr.transform, () => gdpr.SetActive(false));
			Make("QueryNet").With<QueryNet>().CanvasGDPR = gdpr;

			// the house banner: child 1 is its picture, the close button sits two levels down
			GameObject banner = Ui("MyBanner", main.transform, false);
			// Fon is child 0 and BannerImage child 1. Close sits inside CloseFrame.
			Ui("Fon", banner.transform).AddComponent<Image>();
			GameObject activate = Make("BannerActivate");
			Click<ClickBanner>("BannerImage", banner.transform, c => c.Click).BannerActivate = activate;
			Click<CloseBanner>("Close", Ui("CloseFrame", banner.transform).transform, c => c.Close).BannerActivate = activate;
			// QueryBanner lives on BannerActivate, the object that both the click and close
			// scripts hold.
			activate.With<QueryBanner>().MyBanner = banner;

			LangSystem lang = Make("LangSystem").With<LangSystem>();
			// The exit labels are filled here because the menu's dialogs were built with the exit
			// dialog.
			lang.YesText = d.YesText; lang.NoText = d.NoText; lang.ExitText = d.ExitText; lang.ExitUpText = d.ExitUpText;
			lang.RateText = d.RateText; lang.RateNoText = d.RateNoText; lang.StarText = d.StarText; lang.StarUpText = d.StarUpText;
			lang.MailUpText = d.MailUpText; lang.MailText = d.MailText; lang.MailNoText = d.MailNoText;
			lang.MailPlaceholder = d.MailPlaceholder; lang.MailTextVnytri = d.MailTextVnytri; lang.SoonText = soon;
			Font[] f = Fonts();
			(lang.fontEN, lang.fontRU, lang.fontIT, lang.fontFR, lang.fontSP, lang.fontGR, lang.fontPR, lang.fontJA, lang.fontCH, lang.fontKO) = (f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8], f[9]);
		}

		static void End()
		{
			Camera();
			// The end scene holds only a camera and an empty TheEnd object.
			Make("TheEnd");
		}
	}
}

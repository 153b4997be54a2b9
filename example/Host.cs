// The host's part: starts the game at the intro, runs the frames, turns the player's typed commands
// into what Unity's input and physics would send, and prints what the player would see.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace OneLevelExample
{
	public class Host
	{
		/// <summary>
		/// Each Frame advances the game by this many seconds. "wait" and "push" count time in these
		/// steps, so "wait 1" runs roughly twenty frames.
		/// </summary>
		public const float FrameTime = 0.05f;
		readonly Action<string> print;
		/// <summary>
		/// Holds the last text printed for each object path, so Report prints a text only when it
		/// changes. Say empties it on each scene load.
		/// </summary>
		readonly Dictionary<string, string> texts = new Dictionary<string, string>();
		/// <summary>
		/// Holds the last known visibility of each watched object path. Report compares against it,
		/// and it also lists what may later be printed as removed.
		/// </summary>
		readonly Dictionary<string, bool> shown = new Dictionary<string, bool>();
		/// <summary>
		/// Holds the last Time.timeScale that Report saw. It starts at 1, so a game running at
		/// normal speed prints nothing on the first report.
		/// </summary>
		float timeScale = 1;
		/// <summary>
		/// Holds the last Player position printed. Scene loads do not reset it, so the same spot in
		/// a new scene stays silent.
		/// </summary>
		Vector3 playerAt;
		/// <summary>
		/// Say sets this flag when a scene message arrives during a frame. Frame reads it to decide
		/// on an extra frame.
		/// </summary>
		bool loaded;

		public Host(Action<string> print) { this.print = print; }

		/// <summary>
		/// The Program loop reads this flag to stop taking commands, and "wait" reads it to stop
		/// early.
		/// </summary>
		public bool Quit => Engine.QuitRequested;

		/// <summary>A first start of the game on a phone: nothing saved, the intro playing.</summary>
		public void Start()
		{
			Engine.Reset();
			GameAudio.muze = false;
			LevelSettings.starCanvasFlag = false;
			// The handler is removed before it is added, so calling Start a second time does not
			// print every message twice.
			Engine.Said -= Say;
			Engine.Said += Say;
			// Builders must be registered before the first LoadScene call, or there is nothing to
			// load.
			Scenes.Register();
			Engine.LoadScene(0);
			// This first frame lets the load take effect and prints the opening report.
			Frame();
		}

		void Say(string text)
		{
			print(text);
			// A message starting with "scene " marks a new scene. Forgetting old texts and
			// visibilities makes everything in it report afresh, and the flag asks Frame for one
			// more frame.
			if (text.StartsWith("scene ")) { texts.Clear(); shown.Clear(); loaded = true; }
		}

		// a frame; after a scene load one more, so that the new scene starts
		void Frame()
		{
			// The flag is cleared first, so only a load during this frame triggers the extra
			// frame.
			loaded = false;
			Engine.Frame(FrameTime);
			if (loaded) Engine.Frame(FrameTime);
			Report();
		}

		public void Run(string line)
		{
			// Empty entries are dropped, so repeated spaces do not shift argument positions.
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) return;
			string name = words.Length > 1 ? words[1] : "";
			// This is the minimum word count for each command. For example, "drag Box 1" has 3
			// words against 4 needed and gets the help text, and "prefs" needs only itself.
			int needed = words[0] switch { "drag" or "push" => 4, "touch" or "tilt" => 3, "prefs" => 1, _ => 2 };
			// A line that is too short is switched on the empty string, which lands in default and
			// prints the command list.
			switch (words.Length < needed ? "" : words[0])
			{
				case "click":
					Button button = Find(name)?.GetComponent<Button>();
					// A missing or disabled button prints a message and returns without running a
					// frame.
					if (button == null || !button.enabled) { print("no button " + name + " here"); return; }
					button.onClick.Invoke();
					break;
				case "down":
				case "up":
					EventTrigger trigger = Find(name)?.GetComponent<EventTrigger>();
					if (trigger == null) { print("no button " + name + " here"); return; }
					// These fire the trigger's PointerDown or PointerUp entries, which
					// Scenes.Pointer wires to the player controller.
					trigger.Pointer(words[0] == "down" ? EventTriggerType.PointerDown : EventTriggerType.PointerUp);
					break;
				case "tap":
				case "drag":
					GameObject touched = Touchable(name);
					if (touched == null) return;
					// A tap sends only the mouse-down message, with no drag.
					if (words[0] == "tap") { Engine.Send(touched, "OnMouseDown"); break; }
					// The mouse is first placed over the world point (X, Y), so the drag handler
					// reads the target position.
					Input.mousePosition = Screen(Number(words[2]), Number(words[3]));
					Engine.Send(touched, "OnMouseDown");
					Engine.Send(touched, "OnMouseDrag");
					break;
				case "touch":
					// With zero seconds, a solid pair gets only the enter messages and no stay
					// loop.
					Meet(name, words[2], 0);
					break;
				case "push":
					Meet(name, words[2], Number(words[3]));
					break;
				case "key":
					// The key is held for exactly one frame and then released.
					Engine.KeysHeld.Add(name);
					Frame();
					Engine.KeysHeld.Remove(name);
					break;
				case "tilt":
					Input.acceleration = new Vector3(Number(words[1]), Number(words[2]), 0);
					break;
				case "type":
					InputField field = Find(name)?.GetComponent<InputField>();
					if (field == null) { print("no input field " + name + " here"); return; }
					// The text is rebuilt from the third word on, so runs of spaces collapse to
					// single spaces.
					field.text = string.Join(" ", words.Skip(2));
					break;
				case "wait":
					// The limit is parsed again on every pass. "wait 0" or an unparsable number
					// runs no frame. This case returns, so there is no trailing frame.
					for (float t = 0; t < Number(name) && !Quit; t += FrameTime) Frame();
					return;
				case "show":
					Show(name);
					return;
				case "prefs":
					foreach (var pair in PlayerPrefs.All.OrderBy(p => p.Key)) print("  " + pair.Key + " = " + pair.Value);
					return;
				case "language":
					// The language name is parsed case-insensitively, so "english" and "English"
					// both work. No frame follows.
					if (Enum.TryParse(name, true, out SystemLanguage language)) Application.systemLanguage = language;
					else print("no language " + name);
					return;
				default:
					print("commands: click NAME, down NAME, up NAME, tap NAME, drag NAME X Y, touch A B, push A B SECONDS, key escape, tilt X Y, type NAME TEXT, wait SECONDS, show NAME, prefs, language NAME");
					return;
			}
			// Every command that breaks instead of returning gets one frame here, so its effect
			// shows up in the report.
			Frame();
		}

		/// <summary>
		/// Invariant culture makes "1.5" parse the same on any machine. Unparsable text becomes 0.
		/// </summary>
		static float Number(string text) => float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out float n) ? n : 0;

		// the screen point under a point of the world, for the main camera
		static Vector3 Screen(float x, float y)
		{
			Camera camera = Camera.main;
			// Pixels per world unit equal the screen height over the camera's view height. For
			// example, with a 1920x1080 screen, orthographicSize 5 and the camera at (0,0), the
			// scale is 108, so world (1, 0) maps to (1068, 540).
			float pixelsPerUnit = UnityEngine.Screen.height / (2 * camera.orthographicSize);
			return new Vector3(UnityEngine.Screen.width / 2f + (x - camera.transform.position.x) * pixelsPerUnit, UnityEngine.Screen.height / 2f + (y - camera.transform.position.y) * pixelsPerUnit, 0);
		}

		/// <summary>An active object by name, or by the end of its path (Parent/Child).</summary>
		public static GameObject Find(string path, bool active = true)
		{
			// The path is matched from its last part up through the parents. "Door/DoorLeaf" finds
			// a DoorLeaf whose parent is Door, and ancestors above the path are not checked. The
			// first match in Engine.Live order wins, and active false also admits hidden objects.
			string[] parts = path.Split('/');
			return Engine.Live.Where(o => o.activeInHierarchy || !active).FirstOrDefault(o =>
			{
				Transform t = o.transform;
				for (int i = parts.Length - 1; i >= 0; i--, t = t.parent)
					if (t == null || t.gameObject.name != parts[i]) return false;
				return true;
			});
		}

		GameObject Touchable(string name)
		{
			GameObject o = Find(name);
			// Only an object with an enabled Collider2D can be touched, matching what Unity
			// physics would deliver.
			if (o != null && o.GetComponent<Collider2D>() is Collider2D c && c.enabled) return o;
			print("nothing to touch named " + name + " here");
			return null;
		}

		// two objects meet: triggers if either collider is one, else a collision held for the given seconds
		void Meet(string a, string b, float seconds)
		{
			GameObject first = Touchable(a), second = Touchable(b);
			if (first == null || second == null) return;
			// Only a meeting with an object named Exit can be blocked.
			if (Blocked(first, second)) { print("the door is shut: " + a + " can't reach " + b); return; }
			Collider2D one = first.GetComponent<Collider2D>(), other = second.GetComponent<Collider2D>();
			// If either side is a trigger, both sides get OnTriggerEnter2D with the other's
			// collider, and nothing is held over time.
			if (one.isTrigger || other.isTrigger)
			{
				Engine.Send(first, "OnTriggerEnter2D", other);
				Engine.Send(second, "OnTriggerEnter2D", one);
				return;
			}
			Engine.Send(first, "OnCollisionEnter2D", new Collision2D { collider = other });
			Engine.Send(second, "OnCollisionEnter2D", new Collision2D { collider = one });
			// "push A B 0.2" runs about four rounds, and each round sends stay messages to both
			// sides and then runs a frame.
			for (float t = 0; t < seconds; t += FrameTime)
			{
				Engine.Send(first, "OnCollisionStay2D", new Collision2D { collider = other });
				Engine.Send(second, "OnCollisionStay2D", new Collision2D { collider = one });
				Frame();
			}
		}

		// a shut door (its solid leaf, or the loose door of level 38) stands in front of the exit
		static bool Blocked(GameObject a, GameObject b)
		{
			GameObject exit = a.name == "Exit" ? a : b.name == "Exit" ? b : null;
			if (exit == null) return false;
			// A door blocks only with an enabled solid BoxCollider2D, a y scale exactly DoorShut,
			// and a position within 1.5 units of the exit in x. The door sits at 3.051 and the
			// exit at 3.3, only 0.249 apart.
			return new[] { Find("Door/DoorLeaf"), Find("DoorCopyDragAndDrop") }.Any(door => door != null
				&& door.GetComponent<BoxCollider2D>() is BoxCollider2D c && c.enabled && !c.isTrigger
				&& door.transform.localScale.y == Scenes.DoorShut && Math.Abs(door.transform.position.x - exit.transform.position.x) < 1.5f);
		}

		void Show(string name)
		{
			// An active object is preferred; a hidden one is shown only when no active one
			// matches.
			GameObject o = Find(name) ?? Find(name, false);
			if (o == null) { print("nothing named " + name); return; }
			Transform t = o.transform;
			string state = o.name + (o.activeInHierarchy ? "" : " (hidden)") + " at " + t.position + " scale " + t.localScale;
			// This prints the quaternion's z component, not an angle.
			if (t is RectTransform) state += " rotation " + t.rotation.z.ToString(CultureInfo.InvariantCulture);
			if (o.GetComponent<Rigidbody2D>() is Rigidbody2D body) state += " velocity " + body.velocity + " gravity " + body.gravityScale;
			if (o.GetComponent<SpriteRenderer>() is SpriteRenderer sprite) state += " sprite " + (sprite.enabled ? "on" : "off") + " alpha " + sprite.color.a.ToString("F2", CultureInfo.InvariantCulture);
			if (o.GetComponent<Animation>() is Animation animation) state += " clip " + animation.clip;
			if (o.GetComponent<Text>() is Text text) state += " text \"" + text.text + "\" font " + text.font;
			if (o.GetComponent<TextMesh>() is TextMesh mesh) state += " text \"" + mesh.text + "\" font " + mesh.font;
			if (o.GetComponent<Image>() is Image image) state += " image " + (image.enabled ? "on" : "off") + (image.sprite?.texture is Texture picture ? " picture " + picture.width + "x" + picture.height : image.sprite != null ? " " + image.sprite : "");
			if (o.GetComponent<AudioSource>() is AudioSource audio) state += " audio " + (audio.enabled ? "on" : "off") + (audio.isPlaying ? " playing" : "");
			print(state + (o.transform.childCount > 0 ? " children " + string.Join(", ", o.transform.Cast<Transform>().Select(c => c.gameObject.name)) : ""));
		}

		// what changed on the screen: dialogs opened or closed, texts shown, keys taken, time stopped
		void Report()
		{
			HashSet<string> seen = new HashSet<string>();
			foreach (GameObject o in Engine.Live)
			{
				string path = Path(o);
				seen.Add(path);
				bool copy = o.name.EndsWith("(Clone)");
				// && binds tighter than ||, so the SpriteRenderer check applies only to the Key
				// and Flash names. Clones, canvases, Pause and MyBanner are watched as they are.
				if (copy || o.name.StartsWith("Canvas") || o.name == "Pause" || o.name == "MyBanner" || (o.name.StartsWith("Key") || o.name == "Flash") && o.GetComponent<SpriteRenderer>() != null)
				{
					bool visible = o.activeInHierarchy && (o.GetComponent<SpriteRenderer>()?.enabled ?? true);
					// A known path prints only when its visibility changes. On first sight, a path
					// prints only if it is a clone, or if it is visible and has no SpriteRenderer.
					// So visible canvases announce themselves, while hidden objects and visible
					// sprites stay silent.
					if (shown.TryGetValue(path, out bool was) ? was != visible : copy || visible && o.GetComponent<SpriteRenderer>() == null) print((visible ? "shown " : "hidden ") + path);
					shown[path] = visible;
				}
				// The assignment inside the message updates playerAt.
				if (o.name == "Player" && o.transform.position != playerAt) print("Player at " + (playerAt = o.transform.position));
				string text = o.GetComponent<Text>()?.text ?? o.GetComponent<TextMesh>()?.text;
				if (!string.IsNullOrEmpty(text) && (!texts.TryGetValue(path, out string old) || old != text))
				{
					texts[path] = text;
					print("  " + path + ": " + text.Replace("\n", " "));
				}
			}
			// ToList copies the keys before removal so the dictionary is not changed while being
			// enumerated. Only paths last seen as visible are printed as removed.
			foreach (string gone in shown.Keys.Where(p => shown[p] && !seen.Contains(p)).ToList()) { print("removed " + gone); shown.Remove(gone); }
			if (Time.timeScale != timeScale) print((timeScale = Time.timeScale) == 0 ? "time stopped" : "time runs");
		}

		/// <summary>
		/// The name is built recursively from the root, for example
		/// "Canvas/CanvasJoystick/Button_Left".
		/// </summary>
		static string Path(GameObject o) => o.transform.parent == null ? o.name : Path(o.transform.parent.gameObject) + "/" + o.name;
	}
}

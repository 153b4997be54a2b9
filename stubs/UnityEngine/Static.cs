// Stand-in of the Unity engine (not Unity's code): time, input, screen, application, saved values, scenes.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1f;
		public static float fixedDeltaTime = 0.02f;
	}

	/// <summary>The player's fingers and the phone's sensors: the host sets them.</summary>
	public static class Input
	{
		public static Vector3 acceleration { get; set; }
		public static Vector3 mousePosition { get; set; }
		public static bool GetKey(string name) => Engine.KeysHeld.Contains(name);
		public static bool GetKeyDown(string name) => GetKey(name) && !Engine.keysBefore.Contains(name);
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 1920×1080 here; Unity reports the real screen or window size.
		/// </summary>
		public static int width => 1920;
		public static int height => 1080;
	}

	public enum SystemLanguage { Belarusian, Chinese, English, French, German, Italian, Japanese, Korean, Portuguese, Russian, Spanish, Ukrainian, ChineseSimplified, ChineseTraditional, Unknown }

	public static class Application
	{
		/// <summary>The phone's language: the host sets it.</summary>
		public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;
		/// <summary>
		/// Always false here, unlike Unity, where it is true in the editor.
		/// </summary>
		public static bool isEditor => false;
		public static string persistentDataPath { get { System.IO.Directory.CreateDirectory(Engine.DataPath); return Engine.DataPath; } }
		public static int loadedLevel => Engine.SceneIndex;
		public static string loadedLevelName => Engine.SceneName;
		public static void LoadLevel(string name) => Engine.RequestScene(name);
		public static void LoadLevel(int index) => Engine.RequestScene(index);
		public static void OpenURL(string url) => Engine.Say("open URL " + url);
		public static void Quit() { Engine.QuitRequested = true; Engine.Say("the game quits"); }
	}

	/// <summary>Saved values, kept in memory for the life of the player.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public static bool HasKey(string key) => values.ContainsKey(key);
		public static int GetInt(string key) => values.TryGetValue(key, out object v) && v is int i ? i : 0;
		public static string GetString(string key) => values.TryGetValue(key, out object v) && v is string s ? s : "";
		public static void SetInt(string key, int value) => Set(key, value);
		public static void SetString(string key, string value) => Set(key, value);
		public static void DeleteAll() => values.Clear();
		public static IReadOnlyDictionary<string, object> All => values;

		static void Set(string key, object value)
		{
			if (values.TryGetValue(key, out object old) && Equals(old, value)) return;
			values[key] = value;
			Engine.Say("saved " + key + " = " + value);
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public int buildIndex;
		public string name;
	}

	public static class SceneManager
	{
		public static void LoadScene(string sceneName) => Engine.RequestScene(sceneName);
		public static void LoadScene(int sceneBuildIndex) => Engine.RequestScene(sceneBuildIndex);
		public static Scene GetActiveScene() => new Scene { buildIndex = Engine.SceneIndex, name = Engine.SceneName };
	}
}

// A player's session: the example's host with the scenes it builds, fed typed commands; what it prints is kept.
using System.Collections.Generic;
using System.Linq;
using OneLevelExample;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace OneLevelTests
{
	public sealed class Play
	{
		public readonly List<string> Said = new List<string>();
		readonly Host host;

		/// <summary>A first start; the services answer as given (null: that one fails).</summary>
		public Play(string ipApi = null, string geoPlugin = null, string banner = null, SystemLanguage language = SystemLanguage.English)
		{
			Services.Answer(ipApi, geoPlugin, banner);
			Application.systemLanguage = language;
			// Every session uses the same temp folder, so files from earlier sessions stay there.
			Engine.DataPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "OneLevelTests");
			host = new Host(Said.Add);
			host.Start();
		}

		public Play Do(params string[] commands)
		{
			foreach (string command in commands) host.Run(command);
			return this;
		}

		/// <summary>From the start to the menu, with the progress and language saved by an earlier run.</summary>
		public Play Menu(int level = 0, string language = null)
		{
			if (level > 0) PlayerPrefs.SetInt("level", level);
			if (language != null) PlayerPrefs.SetString("Language", language);
			Do("wait 3");
			// the country services answer in real time: the intro and then the menu wait for them
			for (int i = 0; i < 200 && (Engine.Waiting || Scene != "scene menu"); i++) Do("wait 0.05");
			return Do("wait 0.5");
		}

		/// <summary>Play at a saved level.</summary>
		public Play Level(int level, string language = "EN") => Menu(level, language).Do("click Play", "wait 0.2");

		public string Output => string.Join("\n", Said);
		public bool Quit => host.Quit;
		/// <summary>
		/// Reads a UI Text, or a TextMesh where the object has no UI Text.
		/// </summary>
		public string Text(string path) => (Host.Find(path).GetComponent<UnityEngine.UI.Text>()?.text) ?? Host.Find(path).GetComponent<TextMesh>().text;
		public static GameObject Find(string path) => Host.Find(path);
		public static bool Active(string path) => Host.Find(path) != null;
		/// <summary>
		/// The last "scene ..." line said; Last throws if no such line has been said yet.
		/// </summary>
		public string Scene => Said.Last(s => s.StartsWith("scene "));
		public Play Clear() { Said.Clear(); return this; }
	}
}

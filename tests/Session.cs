using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// One run of the game as host/ joins it, on a fresh save folder: the game's static fields are set back to
	/// their first values (as in a new process), the folder may be seeded with saved keys, then scene 0 boots.
	/// </summary>
	public sealed class Session : IDisposable
	{
		public readonly string SaveFolder;
		private readonly Host.Game game = new Host.Game();

		public Session(params (string key, object value)[] saved)
		{
			SaveFolder = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
			Environment.SetEnvironmentVariable("EASYSAVE_FOLDER", SaveFolder);
			foreach (var (key, value) in saved)
			{
				if (value is bool b) EasySave.saveBool(b, key);
				else EasySave.saveInt((int)value, key);
			}
			ResetStatics();
			Boot = Capture(w => game.Boot(w));
		}

		/// <summary>What scene 0 printed while it booted.</summary>
		public readonly string Boot;

		/// <summary>Runs typed commands; returns what they printed.</summary>
		public string Run(params string[] lines)
		{
			return Capture(w => { foreach (string line in lines) game.Execute(line, w); });
		}

		/// <summary>Another run of the game on the same save folder, as a restart would be.</summary>
		public Session Restart()
		{
			return new Session(SaveFolder);
		}

		private Session(string folder)
		{
			SaveFolder = folder;
			Environment.SetEnvironmentVariable("EASYSAVE_FOLDER", SaveFolder);
			ResetStatics();
			Boot = Capture(w => game.Boot(w));
		}

		/// <summary>`saved`, with the keys that open level n: its stage (level 15 finished, or 12 levels of the stage
		/// before, without the stage-2 notice) and, in stage 1, the level.</summary>
		public static (string key, object value)[] Open(int n, params (string key, object value)[] saved)
		{
			var open = new List<(string, object)>(saved);
			int stage = (n + 14) / 15;
			if (stage == 1 && n > 1) open.Add(("calnenor/level" + n + ".unlock", true));
			if (stage == 2) open.AddRange(new (string, object)[] { ("calnenor/level15.finish", true), ("calnenor/other/stage2.warn", true) });
			if (stage > 2) open.Add(("calnenor/numstag." + (stage - 1), 12));
			return open.ToArray();
		}

		/// <summary>The first of these handlers that level n's menu has.</summary>
		public static string MenuHandler(int n, params string[] names)
		{
			Type menu = Host.Scenes.Find("Controlingamemenu" + n);
			return Array.Find(names, m => menu.GetMethod(m, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance) != null);
		}

		/// <summary>A static field of one of the game's classes.</summary>
		public static T Get<T>(string type, string field) =>
			(T)typeof(loadgame).Assembly.GetType(type).GetField(field).GetValue(null);

		/// <summary>Level n's handler that dismisses its goal panel.</summary>
		public static string GoalOk(int n) => MenuHandler(n, "oks", "ConfirmGoal", "AcknowledgeGoal", "OnOkPressed");

		public static T Component<T>() where T : UnityEngine.Component
		{
			foreach (GameObject go in Player.Objects)
			{
				T c = go.GetComponent<T>();
				if (c != null) return c;
			}
			return null;
		}

		public static T Control<T>(string name) where T : UnityEngine.Component
		{
			foreach (GameObject go in Player.Objects)
				if (go.name == name && go.GetComponent<T>() != null) return go.GetComponent<T>();
			throw new InvalidOperationException("no control " + name + " in scene " + Player.LoadedLevel);
		}

		public static string Panel => Component<UIPanelManager>()?.CurrentPanel;

		private static string Capture(Action<TextWriter> run)
		{
			var w = new StringWriter();
			run(w);
			return w.ToString();
		}

		// Unity starts each run with the class initialisers' values: they are read once, before any run, and put
		// back into every static field of the game at the start of each session.
		private static readonly List<(FieldInfo field, object value)> firstValues = new List<(FieldInfo, object)>();

		static Session()
		{
			foreach (Type type in typeof(loadgame).Assembly.GetTypes())
				foreach (FieldInfo f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
					if (!f.IsLiteral && !f.IsInitOnly)
						firstValues.Add((f, f.GetValue(null)));
		}

		private static void ResetStatics()
		{
			Player.Reset();
			AudioSource.Played.Clear();
			AdMobAndroid.BannerHidden = false;
			foreach (var (field, value) in firstValues)
				field.SetValue(null, value);
		}

		public void Dispose()
		{
			if (Directory.Exists(SaveFolder)) Directory.Delete(SaveFolder, true);
		}
	}
}

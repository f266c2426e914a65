// The typed commands (DESIGN.md, "host/: the start"), usable from tests in the same process:
// Boot loads scene 0, Execute runs one command line; events and answers go to the given writer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Host
{
	public class Game
	{
		private TextWriter output;
		private int soundsShown;
		private bool loaded;

		public void Boot(TextWriter output)
		{
			this.output = output;
			Player.BuildScene = n => { Scenes.Build(n); loaded = true; };
			Player.Log = line => this.output.WriteLine(line);
			Player.Load(0);
			Step();
		}

		// One frame, and one more after each frame that loaded a scene, so that its Start has run.
		private void Step()
		{
			if (Player.Quit)
				return;
			do
			{
				loaded = false;
				Player.Frame();
			}
			while (loaded && !Player.Quit);
		}

		// Runs one command line; false once the game has quit.
		public bool Execute(string line, TextWriter output)
		{
			this.output = output;
			string[] words = line.Trim().Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries);
			string arg = words.Length > 1 ? words[1].Trim() : "";
			try
			{
				switch (words.Length == 0 ? "" : words[0])
				{
					case "": break;
					case "click": Click(arg); break;
					case "tap": Tap(arg); break;
					case "key": Key(arg); break;
					case "land": Land(arg); break;
					case "focus": Player.Broadcast("OnApplicationFocus", true); Step(); break;
					case "wait": Wait(arg); break;
					case "show": Show(); break;
					default: output.WriteLine("unknown command: " + line.Trim()); break;
				}
			}
			catch (Exception e)
			{
				Exception inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
				output.WriteLine("error: " + inner.GetType().Name + ": " + inner.Message);
			}
			return !Player.Quit;
		}

		// A button press: the message of that name, sent to the first scene script that has the handler,
		// unless the button that calls it (the control NAME, else NAME less a final "s") is disabled.
		private void Click(string name)
		{
			AutoSpriteControlBase button = Button(name) ?? (name.EndsWith("s") ? Button(name.Substring(0, name.Length - 1)) : null);
			if ((object)button != null && !button.controlIsEnabled)
			{
				output.WriteLine("button " + button.gameObject.name + " is disabled");
				return;
			}
			List<Component> found = Scripts().Where(c => Handler(c, name) != null).ToList();
			if (found.Count == 0)
			{
				output.WriteLine("no handler " + name + " in scene " + Player.LoadedLevel);
				return;
			}
			output.WriteLine("click " + found[0].GetType().Name + "." + name
				+ (found.Count > 1 ? " (also on " + string.Join(", ", found.Skip(1).Select(c => c.GetType().Name)) + ")" : ""));
			Player.Send(found[0].gameObject, name);
			Step();
		}

		private static AutoSpriteControlBase Button(string name)
		{
			return Player.Objects.Where(o => o.name == name).Select(o => o.GetComponent<AutoSpriteControlBase>()).FirstOrDefault(b => (object)b != null);
		}

		private static MethodInfo Handler(Component c, string name)
		{
			MethodInfo m = c.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
			return m != null && m.DeclaringType.Assembly == Scenes.Game ? m : null;
		}

		private static IEnumerable<Component> Scripts()
		{
			return Player.Objects.SelectMany(go => go.GetComponents()).Where(c => c.GetType().Assembly == Scenes.Game);
		}

		private void Tap(string name)
		{
			GameObject go = Player.Objects.FirstOrDefault(o => o.name == name && o != null);
			if (go == null)
			{
				output.WriteLine("no object " + name + " in scene " + Player.LoadedLevel);
				return;
			}
			Input.mousePosition = new Vector3(go.transform.position.x, go.transform.position.y, 0);
			Input.PressButton("Fire1");
			Step();
		}

		private void Key(string name)
		{
			KeyCode key;
			if ((name != "escape" && name != "menu") || !Enum.TryParse(name, true, out key))
			{
				output.WriteLine("unknown key: " + name + " (escape or menu)");
				return;
			}
			Input.PressKey(key);
			Step();
		}

		// The tower (the object with Reload<N>) at that height touches the base at two points.
		private void Land(string arg)
		{
			float height;
			GameObject tower = Scripts().Where(c => c.GetType().Name.StartsWith("Reload", StringComparison.OrdinalIgnoreCase)).Select(c => c.gameObject).FirstOrDefault();
			GameObject ground = Player.Objects.FirstOrDefault(o => o.tag == "base" && o != null);
			if (!float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out height))
				output.WriteLine("land needs a height, e.g. land 60");
			else if (tower == null || ground == null)
				output.WriteLine("no tower and base in scene " + Player.LoadedLevel);
			else
			{
				Vector3 p = tower.transform.position;
				tower.transform.position = new Vector3(p.x, height, p.z);
				Collision col = new Collision();
				col.gameObject = ground;
				col.contacts = new ContactPoint[2];
				Player.Send(tower, "OnCollisionEnter", col);
				Step();
			}
		}

		private void Wait(string arg)
		{
			float seconds;
			if (!float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds) || seconds < 0)
			{
				output.WriteLine("wait needs seconds, e.g. wait 4");
				return;
			}
			for (int i = (int)Math.Round(seconds * 60); i > 1 && !Player.Quit; i--)
				Player.Frame();
			Step();
		}

		private void Show()
		{
			UIPanelManager panel = Player.Objects.Select(o => o.GetComponent<UIPanelManager>()).FirstOrDefault(p => (object)p != null);
			output.WriteLine("scene " + Player.LoadedLevel + ", panel " + (panel == null || panel.CurrentPanel == null ? "none" : panel.CurrentPanel)
				+ ", timeScale " + Time.timeScale.ToString(CultureInfo.InvariantCulture) + ", banner " + (AdMobAndroid.BannerHidden ? "hidden" : "shown"));
			List<string> shown = new List<string>(), hidden = new List<string>(), disabled = new List<string>(), texts = new List<string>();
			foreach (GameObject go in Player.Objects)
				foreach (Component c in go.GetComponents())
				{
					AutoSpriteBase sprite = c as AutoSpriteBase;
					SpriteText label = c as SpriteText;
					AutoSpriteControlBase control = c as AutoSpriteControlBase;
					if ((object)sprite == null && (object)label == null)
						continue;
					bool isHidden = (object)sprite != null ? sprite.IsHidden() : label.IsHidden();
					(isHidden ? hidden : shown).Add(go.name);
					if ((object)control != null && !control.controlIsEnabled)
						disabled.Add(go.name);
					string text = (object)control != null ? control.Text : (object)label != null ? label.Text : null;
					if (text != null)
						texts.Add(go.name + "=" + text);
				}
			output.WriteLine("shown: " + string.Join(" ", shown));
			output.WriteLine("hidden: " + string.Join(" ", hidden));
			output.WriteLine("disabled: " + string.Join(" ", disabled));
			output.WriteLine("texts: " + string.Join(" ", texts));
			soundsShown = Math.Min(soundsShown, AudioSource.Played.Count);
			output.WriteLine("sounds since last show: " + string.Join(" ", AudioSource.Played.Skip(soundsShown)));
			soundsShown = AudioSource.Played.Count;
			output.WriteLine("score " + score.CurrentScore + ", slownum " + numbers.slownum + ", timenum " + numbers.timenum + ", cheatnum " + numbers.cheatnum
				+ ", music " + (gamemusicmanager.musicon ? "on" : "off") + ", sound " + (gamesoundmanager.soundon ? "on" : "off"));
			output.WriteLine("Gameunlock: " + Statics("Gameunlock"));
			output.WriteLine("RankProgress: " + Statics("RankProgress"));
		}

		// The static fields a class keeps: the true flags by name, and every number.
		private static string Statics(string className)
		{
			Type t = Scenes.Find(className);
			if (t == null)
				return "(no class)";
			return string.Join(" ", t.GetFields(BindingFlags.Public | BindingFlags.Static)
				.Where(f => f.FieldType == typeof(int) || (f.FieldType == typeof(bool) && (bool)f.GetValue(null)))
				.Select(f => f.FieldType == typeof(int) ? f.Name + "=" + f.GetValue(null) : f.Name));
		}
	}
}

// The host: does the engine's part for the game's scripts. It holds the build list of scenes (each
// created in code, art left blank), runs frames and takes typed commands, one a line.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;

public static class Host
{
	public static void Main()
	{
		Scenes.Register();
		Engine.Reset();
		string line;
		while ((line = Console.ReadLine()) != null)
			Execute(line, Console.Out);
	}

	/// <summary>Runs one typed command: load NAME, press OBJECT METHOD, move OBJECT X Y Z, wait SECONDS, show OBJECT.</summary>
	public static void Execute(string line, TextWriter output)
	{
		string[] words = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) return;
		string verb = words[0], rest = string.Join(" ", words.Skip(1));
		switch (verb)
		{
			case "load":
				if (!Engine.HasScene(rest)) { output.WriteLine("no scene named '" + rest + "'"); return; }
				Engine.Reset();
				Engine.Load(rest);
				Engine.Frame(); // the first frame (Start) runs before a player sees the scene
				return;
			case "press":
				if (words.Length >= 3)
				{
					var target = Find(string.Join(" ", words.Skip(1).Take(words.Length - 2)), output);
					if (target == null) return;
					if (!target.activeInHierarchy) { output.WriteLine("'" + target.name + "' is hidden"); return; }
					target.SendMessage(words[words.Length - 1]);
					return;
				}
				break;
			case "move":
				if (words.Length >= 5 && TryNumber(words[words.Length - 3], out float x) && TryNumber(words[words.Length - 2], out float y) && TryNumber(words[words.Length - 1], out float z))
				{
					var target = Find(string.Join(" ", words.Skip(1).Take(words.Length - 4)), output);
					if (target != null) target.transform.position = new Vector3(x, y, z);
					return;
				}
				break;
			case "wait":
				if (words.Length == 2 && TryNumber(words[1], out float seconds) && seconds >= 0f) { Engine.Run(seconds); return; }
				break;
			case "show":
				if (words.Length >= 2)
				{
					var target = Find(rest, output);
					if (target != null) output.Write(Describe(target));
					return;
				}
				break;
		}
		output.WriteLine("unknown command: " + line.Trim());
	}

	static bool TryNumber(string s, out float value)
	{
		return float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
	}

	/// <summary>The scene's object of that name, hidden ones included; "Parent/Child" names a child.</summary>
	public static GameObject Find(string name, TextWriter output = null)
	{
		var found = Engine.SceneObjects().FirstOrDefault(g => g.name == name || PathOf(g) == name || PathOf(g).EndsWith("/" + name));
		if (found == null) output?.WriteLine("no object named '" + name + "'");
		return found;
	}

	static string PathOf(GameObject g)
	{
		return g.transform.parent == null ? g.name : PathOf(g.transform.parent.gameObject) + "/" + g.name;
	}

	/// <summary>What a player would see of the object.</summary>
	public static string Describe(GameObject g)
	{
		var s = new StringBuilder();
		s.AppendLine(PathOf(g) + (g.activeInHierarchy ? " (shown)" : " (hidden)"));
		s.AppendLine("  position " + g.transform.position + ", facing " + g.transform.rotation.eulerAngles);
		var on = new StringBuilder();
		var off = new StringBuilder();
		foreach (var c in g.GetComponents<Component>())
		{
			switch (c)
			{
				case Animation a: s.AppendLine("  animation " + a.playing); break;
				case Animator a: s.AppendLine("  animator state " + a.currentState); break;
				case Renderer r: s.AppendLine("  material " + (r.material != null ? r.material.name : "none")); break;
				case TextMesh t: s.AppendLine("  text \"" + t.text + "\""); break;
				case UnityEngine.UI.Image i: s.AppendLine("  fill " + i.fillAmount.ToString("0.00", CultureInfo.InvariantCulture)); break;
				case AudioSource a when a.played.Count > 0: s.AppendLine("  played " + string.Join(", ", a.played.Select(p => p != null ? p.name : "nothing"))); break;
			}
			bool? enabled = c is Behaviour b ? b.enabled : c is Collider col ? col.enabled : (bool?)null;
			if (enabled == true) on.Append(" " + c.GetType().Name);
			if (enabled == false) off.Append(" " + c.GetType().Name);
		}
		if (on.Length > 0) s.AppendLine("  on:" + on);
		if (off.Length > 0) s.AppendLine("  off:" + off);
		return s.ToString();
	}
}

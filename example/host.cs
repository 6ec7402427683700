// Stands in for the Unity player: loads "start", takes typed commands as the keyboard and mouse,
// runs frames, and prints what the screen shows after each.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

public static class host {
	public static void Main () {
		Console.OutputEncoding = Encoding.UTF8;
		load ("start");
		Console.Write (screen ());
		string line;
		while ((line = Console.ReadLine ()) != null) {
			run (line);
			Console.Write (screen ());
		}
	}

	public static void load (string name) {
		Application.builder = scenes.build;
		Application.LoadLevel (name);
		run (1);
	}

	// a scene loaded in the last frame gets a frame of its own
	static void run (int frames) {
		bool loaded = false;
		for (int i = 0; i < frames; i++)
			loaded = Application.Frame ();
		if (loaded)
			Application.Frame ();
	}

	// click TEXT, key K, axis NAME V, hover [NAME], wait SECONDS; then at least one frame
	public static void run (string line) {
		var w = line.Trim ().Split (' ', 2);
		var arg = w.Length > 1 ? w[1] : null;
		int frames = 1;
		if (w[0] == "click") {
			var d = GUI.drawn.FindLast (i => i.text == arg);
			if (d.text != null)
				Input.click = new Vector3 (d.rect.x + d.rect.width / 2, d.rect.y + d.rect.height / 2, 0);
		} else if (w[0] == "key")
			Input.keyUp = arg;
		else if (w[0] == "axis")
			Input.axes[arg.Split (' ')[0]] = float.Parse (arg.Split (' ')[1], CultureInfo.InvariantCulture);
		else if (w[0] == "hover")
			Input.mouseOver = Application.scene.Find (g => g.name == arg);
		else if (w[0] == "wait")
			frames = Math.Max (1, (int)Math.Round (float.Parse (arg, CultureInfo.InvariantCulture) * 60));
		run (frames);
	}

	// the scene's name, what OnGUI drew (identical items once), font sizes, objects and where they are
	public static string screen () {
		var s = new StringBuilder ("== " + Application.loadedLevelName + "\n");
		foreach (var d in GUI.drawn.Distinct ())
			s.Append ("  [" + d.text + "]\n");
		foreach (var g in Application.scene.Where (g => g.GetComponent<GUIText> () != null))
			s.Append ("  " + g.name + " font size " + g.GetComponent<GUIText> ().fontSize + "\n");
		foreach (var g in Application.scene)
			s.AppendFormat (CultureInfo.InvariantCulture, "  {0} ({1:0.00}, {2:0.00})\n", g.name, g.transform.position.x, g.transform.position.y);
		return s.ToString ();
	}
}

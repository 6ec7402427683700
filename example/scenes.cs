// Stands in for the game's scene and prefab files, which are not in the repository: builds each scene's
// objects in code, with the real scripts attached and plain values. Textures are named blank placeholders.
using UnityEngine;

public static class scenes {
	// the order win.cs goes along
	static string[] order = { "fly1", "fly2", "fly3", "fly4", "fly6", "fly5", "fly7", "introduction" };

	public static void build (string name) {
		if (name == "start") {
			var s = make ("start");
			s.AddComponent<start> ().gogame = texture ("gogame");
			place (s, 0, 0);
		} else if (name == "introduction") {
			var i = make ("introduction");
			var c = i.AddComponent<introduction> ();
			c.introduce1 = texture ("introduce1");
			c.start = texture ("start");
			c.back = texture ("back");
			i.AddComponent<GUIText> ().fontSize = 30;
			place (i, 0, 0);
			var l = make ("introduction2");
			l.AddComponent<introduction2> ().forlevel = new GUIStyle ();
			place (l, 0, 0);
			var t = make ("introductionChinese");
			t.AddComponent<introductionChinese> ();
			place (t, 0, 0);
		} else
			level (name);
	}

	static void level (string name) {
		int at = System.Array.IndexOf (order, name);
		for (int y = 0; y <= 10; y += 10) {
			var b = make ("background");
			b.AddComponent<background> ();
			place (b, 0, y);
		}
		var shot = make ("bullet", "bullet", 0.1f);
		shot.AddComponent<bullet> ();
		var p = make ("player", "Player", 0.5f);
		var pc = p.AddComponent<player> ();
		pc.bullet = shot;
		pc.iffire = name != "fly5";
		place (p, 0, -4);
		var lose = make ("lose");
		lose.AddComponent<lose> ();
		var pause = make ("pause");
		pause.AddComponent<pause> ();
		var win = make ("win");
		var s = make ("scener");
		foreach (var g in new[] { s, win }) {
			var c = (scener)g.AddComponent (g == s ? typeof (scener) : typeof (win));
			c.lose = lose;
			c.pause = pause;
			c.lastscene = order[System.Math.Max (at - 1, 0)];
			c.nextscene = order[at + 1];
		}
		place (s, 0, 0);
		var explosion = make ("explosion");
		explosion.AddComponent<explosion> ();
		var fire = make ("bulletforenemy", "enemybullet", 0.1f);
		fire.AddComponent<bulletforenemy> ().explosion = explosion;
		var spawner = make ("createnemys" + name[3]);
		var e = (createnemy4)spawner.AddComponent (typeof (scener).Assembly.GetType (spawner.name));
		e.newenemy1 = enemy (1, explosion, fire);
		e.newenemy2 = enemy (2, explosion, fire);
		e.newenemy3 = enemy (3, explosion, fire);
		e.newenemy4 = enemy (4, explosion, fire);
		// each spawner declares a win of its own
		e.GetType ().GetField ("win").SetValue (e, win);
		var d = e as doneteam;
		if (d != null) {
			d.ForgiveLife = make ("ForgiveLife", "Untagged", 0.5f);
			d.ForgiveLife.AddComponent<giveLife> ().speed = 1.8f;
			d.ForgiveBullet = make ("ForgiveBullet", "Untagged", 0.5f);
			d.ForgiveBullet.AddComponent<giveBullet> ();
		}
		place (spawner, 0, 6);
	}

	// enemies 2 to 4 shoot; each has as many lives as createnemy4 counts it worth fifties
	static GameObject enemy (int life, GameObject explosion, GameObject fire) {
		var g = make ("newenemy" + life, "enemy", 0.5f);
		var e = g.AddComponent<enemy> ();
		e.life = life;
		e.speed = 1.8f;
		e.explosion = explosion;
		if (life > 1) {
			e.bullet = 1;
			e.realbullet = fire;
		}
		return g;
	}

	static GameObject make (string name, string tag = "Untagged", float radius = 0) {
		var g = new GameObject (name) { tag = tag };
		if (radius > 0)
			g.AddComponent<Collider2D> ().radius = radius;
		return g;
	}

	static Texture texture (string name) {
		return new Texture { name = name };
	}

	static void place (GameObject g, float x, float y) {
		Object.Instantiate (g, new Vector3 (x, y, 0), new Quaternion ());
	}
}

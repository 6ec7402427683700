// A stand-in for the Unity engine, not Unity's code: plain values, time, input, the screen and random numbers.
using System.Collections.Generic;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion {
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public struct Color {
		public float r, g, b, a;
		public static Color red = new Color { r = 1, a = 1 };
		public static Color yellow = new Color { r = 1, g = 0.92f, b = 0.016f, a = 1 };
	}

	// a blank placeholder: only its name
	public class Texture : Object {
	}

	public class GUIStyle {
	}

	public class GUISkin : Object {
	}

	public static class Screen {
		public static int width = 800;
		public static int height = 600;
	}

	public static class Time {
		public static float timeScale = 1;
		public static float deltaTime { get { return timeScale / 60; } }
	}

	// what the host holds: axes, the key released, a click's point, the object under the mouse
	public static class Input {
		public static Dictionary<string, float> axes = new Dictionary<string, float> ();
		public static string keyUp;
		public static Vector3? click;
		public static GameObject mouseOver;
		public static float GetAxis (string axisName) {
			float v;
			axes.TryGetValue (axisName, out v);
			return v;
		}
		public static bool GetKeyUp (string name) {
			return keyUp == name;
		}
	}

	public static class Random {
		static System.Random random = new System.Random ();
		// max excluded
		public static int Range (int min, int max) {
			return random.Next (min, max);
		}
	}
}

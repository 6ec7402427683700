// A stand-in for the Unity engine, not Unity's code: immediate-mode GUI that records what it draws.
using System.Collections.Generic;

namespace UnityEngine {
	public static class GUI {
		public static Color contentColor;
		public static GUISkin skin;
		// what this frame's OnGUI drew: a text or a texture's name, and where
		public static List<(string text, Rect rect)> drawn = new List<(string text, Rect rect)> ();

		public static bool Button (Rect position, string text) {
			return Draw (position, text);
		}
		public static bool Button (Rect position, Texture image) {
			return Draw (position, image.name);
		}
		public static bool Button (Rect position, string text, GUIStyle style) {
			return Draw (position, text);
		}
		public static void Label (Rect position, string text) {
			Draw (position, text);
		}
		public static void DrawTexture (Rect position, Texture image) {
			Draw (position, image.name);
		}
		// true when this frame's click lands inside
		static bool Draw (Rect r, string text) {
			drawn.Add ((text, r));
			var p = Input.click;
			return p != null && p.Value.x >= r.x && p.Value.x < r.x + r.width && p.Value.y >= r.y && p.Value.y < r.y + r.height;
		}
	}
}

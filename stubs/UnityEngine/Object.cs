// A stand-in for the Unity engine, not Unity's code: objects, their components, Instantiate and Destroy.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class Object {
		public string name;
		// copies the object, its tag, place and every component with its field values, into the scene
		public static Object Instantiate (Object original) {
			var o = (GameObject)original;
			var g = new GameObject (o.name) { tag = o.tag };
			g.transform.position = o.transform.position;
			g.transform.rotation = o.transform.rotation;
			foreach (var c in o.components) {
				var k = (Component)c.MemberwiseClone ();
				k.gameObject = g;
				g.components.Add (k);
			}
			Application.scene.Add (g);
			return g;
		}
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			var g = (GameObject)Instantiate (original);
			g.transform.position = position;
			g.transform.rotation = rotation;
			return g;
		}
		// no more messages; it leaves the scene at the end of the frame
		public static void Destroy (Object obj) {
			((GameObject)obj).destroyed = true;
		}
	}

	// new GameObject(...) is detached, a prefab; only Instantiate puts one in the scene
	public class GameObject : Object {
		public string tag = "Untagged";
		public Transform transform = new Transform ();
		public List<Component> components = new List<Component> ();
		public bool destroyed;
		public GameObject (string name) {
			this.name = name;
		}
		public Component AddComponent (System.Type type) {
			var c = (Component)System.Activator.CreateInstance (type);
			c.gameObject = this;
			components.Add (c);
			return c;
		}
		public T AddComponent<T> () where T : Component {
			return (T)AddComponent (typeof (T));
		}
		public T GetComponent<T> () where T : Component {
			return components.OfType<T> ().FirstOrDefault ();
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		internal bool started;
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		public GUIText guiText { get { return gameObject.GetComponent<GUIText> (); } }
	}

	public class MonoBehaviour : Component {
	}

	public class GUIText : Component {
		public int fontSize;
	}

	// a circle: two that start to overlap get OnTriggerEnter2D
	public class Collider2D : Component {
		public float radius;
	}

	public class Transform {
		public Vector3 position;
		public Quaternion rotation;
		public void Translate (float x, float y, float z) {
			position = new Vector3 (position.x + x, position.y + y, position.z + z);
		}
	}
}

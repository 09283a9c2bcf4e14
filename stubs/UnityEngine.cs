// Stand-in for the Unity engine: only what src/ and the example call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;

		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3 { x = a.x + b.x, y = a.y + b.y, z = a.z + b.z };
		}
	}

	public class Transform {
		public Vector3 localPosition;
	}

	public class GameObject {
		public string name;
		public bool activeSelf = true;
		public Transform transform = new Transform ();

		public GameObject (string name) {
			this.name = name;
		}

		public GameObject gameObject { get { return this; } }

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T AddComponent<T> () where T : MonoBehaviour, new() {
			// No Awake or OnEnable runs here, unlike Unity, which calls them as the component is
			// added.
			T script = new T ();
			script.gameObject = this;
			MonoBehaviour.scripts.Add (script);
			return script;
		}

		public void SendMessage (string methodName) {
			foreach (MonoBehaviour script in MonoBehaviour.scripts.Where (s => s.gameObject == this))
				script.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (script, null);
		}
	}

	public class MonoBehaviour {
		internal static List<MonoBehaviour> scripts = new List<MonoBehaviour> ();
		static List<IEnumerator> coroutines = new List<IEnumerator> ();
		public GameObject gameObject;

		public static T FindObjectOfType<T> () where T : MonoBehaviour {
			return scripts.OfType<T> ().FirstOrDefault (script => script.gameObject.activeSelf);
		}

		public void StartCoroutine (IEnumerator routine) {
			if (routine.MoveNext ())
				coroutines.Add (routine);
		}

		// A frame; a coroutine started in it resumes in the next.
		public static bool RunFrame () {
			foreach (IEnumerator routine in coroutines.ToArray ())
				if (!routine.MoveNext ())
					coroutines.Remove (routine);
			return coroutines.Count > 0;
		}
	}

	public class WaitForSeconds {
		/// <summary>
		/// The delay is ignored, so a coroutine yielding this resumes next frame, while Unity waits
		/// the given seconds.
		/// </summary>
		public WaitForSeconds (float seconds) { }
	}

	public class PlayerPrefs {
		const string path = "PlayerPrefs.txt";
		static Dictionary<string, int> prefs = File.Exists (path) ? File.ReadAllLines (path).Select (line => line.Split ('=')).ToDictionary (pair => pair [0], pair => int.Parse (pair [1])) : new Dictionary<string, int> ();

		public static int GetInt (string key, int defaultValue = 0) {
			return prefs.GetValueOrDefault (key, defaultValue);
		}

		public static void SetInt (string key, int value) {
			prefs [key] = value;
			// Saves to disk on every set, while Unity holds changes until Save or quit.
			File.WriteAllLines (path, prefs.Select (pair => pair.Key + "=" + pair.Value));
		}
	}

	public class Application {
		public static void OpenURL (string url) {
			Console.WriteLine ("OpenURL " + url);
		}
	}

	public class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}
}

namespace UnityEngine.SceneManagement {
	public class SceneManager {
		public static void LoadScene (string sceneName) {
			Console.WriteLine ("LoadScene " + sceneName);
		}
	}
}

namespace UnityEngine.UI { }

namespace UnityEngine.Purchasing { }

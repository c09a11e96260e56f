// Stands in for the Unity engine and Unity Ads, which can't run here.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.SceneManagement {}
namespace UnityEngine.UI {}

namespace UnityEngine.Advertisements {
	/// <summary>
	/// Imitates Unity level loading: Main loads four levels, advancing a clock and resuming
	/// coroutines whose waits have ended.
	/// </summary>
	public static class Advertisement {
		public static bool IsReady () {
			// Ready once the clock reaches 150; Unity Ads instead reports whether an ad has
			// loaded.
			return Application.cas >= 150f;
		}
		public static void Show () {
			System.Console.WriteLine ("ad shown in " + Application.loadedLevelName);
		}
	}
}

namespace UnityEngine {
	public class Object {
		public static List<Object> objekty = new List<Object> ();
		public Object transform, root, gameObject;
		public bool drzeny;
		public Object () {
			objekty.Add (this);
			transform = root = gameObject = this;
		}
		public static void Destroy (Object o) {
			objekty.Remove (o);
		}
		public static void DontDestroyOnLoad (Object o) {
			o.drzeny = true;
		}
	}

	public class MonoBehaviour : Object {
		public void StartCoroutine (IEnumerator korutina) {
			if (korutina.MoveNext ()) {
				Application.korutiny.Add (korutina);
			}
		}
	}

	public class WaitForSeconds {
		public float konec;
		public WaitForSeconds (float sekundy) {
			konec = Application.cas + sekundy;
		}
	}

	public static class Application {
		public static string loadedLevelName;
		public static float cas;
		public static List<IEnumerator> korutiny = new List<IEnumerator> ();

		static void Main () {
			string[] urovne = { "mainmenu", "level1", "level2", "level3" };
			for (int i = 0; i < urovne.Length; i++) {
				Object.objekty.RemoveAll (o => !o.drzeny);
				loadedLevelName = urovne[i];
				posli (new Reklamy (), "Awake");
				foreach (Object o in Object.objekty) {
					posli (o, "OnLevelWasLoaded", i);
				}
				while (cas < (i + 1) * 100f) {
					cas += 0.5f;
					foreach (IEnumerator korutina in korutiny.ToArray ()) {
						if (((WaitForSeconds) korutina.Current).konec <= cas && !korutina.MoveNext ()) {
							korutiny.Remove (korutina);
						}
					}
				}
			}
		}

		static void posli (Object o, string zprava, params object[] parametry) {
			o.GetType ().GetMethod (zprava, BindingFlags.NonPublic | BindingFlags.Instance).Invoke (o, parametry);
		}
	}
}

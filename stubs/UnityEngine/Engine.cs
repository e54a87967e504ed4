// Stand-in for the Unity engine, which can't run here: the player loop that the host drives a frame
// at a time, with the mouse, the clock, stored ints and level loads. It is not the engine; it does
// only what the scripts and the example call, the way Unity does it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		public static List<GameObject> objects = new List<GameObject> ();
		internal static string pointer;
		internal static bool mouseDown, mouseUp;
		internal static int nextLevel = -1;
		static GameObject pressed;
		static Action[] levels;
		static List<Routine> routines = new List<Routine> ();
		static int frame;
		static double time;

		class Routine {
			public IEnumerator body;
			public double until;
			public int frame;
		}

		/// <summary>Starts the game as a player would: nothing stored, normal time, level 0. The
		/// host lists what each level holds, the way a build lists its scenes.</summary>
		public static void Boot (params Action[] scenes) {
			levels = scenes;
			PlayerPrefs.ints.Clear ();
			Time.timeScale = 1;
			pointer = null;
			pressed = null;
			Load (0);
		}

		/// <summary>Presses the mouse over the shown object of this name, or over nothing where
		/// none is shown, and runs one frame.</summary>
		public static void Press (string name) {
			pointer = name;
			mouseDown = true;
			Run (1);
		}

		/// <summary>Releases the mouse over the same spot and runs one frame.</summary>
		public static void Release () {
			mouseUp = true;
			Run (1);
		}

		/// <summary>Runs frames at 30 a second of real time; game time runs at Time.timeScale.</summary>
		public static void Run (int frames) {
			for (int i = 0; i < frames; i++)
				Frame ();
		}

		static void Frame () {
			frame++;
			time += Time.timeScale / 30.0;
			if (mouseDown) {
				pressed = GameObject.Find (pointer);
				Send (pressed, "OnMouseDown");
			}
			if (mouseUp) {
				Send (pressed, "OnMouseUp");
				pressed = null;
			}
			foreach (var behaviour in Shown ().Where (behaviour => !behaviour.started).ToList ()) {
				behaviour.started = true;
				Call (behaviour, "Start");
			}
			foreach (var gameObject in objects.ToList ())
				if (gameObject.activeInHierarchy)
					foreach (var behaviour in Behaviours (gameObject).Where (behaviour => behaviour.started))
						Call (behaviour, "Update");
			foreach (var routine in routines.ToList ())
				if (routine.frame < frame && time >= routine.until) {
					routines.Remove (routine);
					Step (routine.body);
				}
			mouseDown = mouseUp = false;
			if (nextLevel >= 0)
				Load (nextLevel);
		}

		/// <summary>Runs a coroutine to its next yield; a WaitForSeconds holds it that long in game
		/// time, and anything else for one frame.</summary>
		internal static void Step (IEnumerator body) {
			if (!body.MoveNext ())
				return;
			var wait = body.Current as WaitForSeconds;
			routines.Add (new Routine { body = body, until = time + (wait == null ? 0 : wait.seconds), frame = frame });
		}

		static void Load (int level) {
			objects.Clear ();
			routines.Clear ();
			nextLevel = -1;
			Application.loadedLevel = level;
			levels[level] ();
		}

		static IEnumerable<MonoBehaviour> Shown () {
			return objects.Where (gameObject => gameObject.activeInHierarchy).SelectMany (Behaviours);
		}

		static IEnumerable<MonoBehaviour> Behaviours (GameObject gameObject) {
			return gameObject.components.OfType<MonoBehaviour> ().ToList ();
		}

		/// <summary>Sends a message to the behaviours of a shown object; hidden ones get none.</summary>
		static void Send (GameObject gameObject, string message) {
			if (gameObject != null && gameObject.activeInHierarchy)
				foreach (var behaviour in Behaviours (gameObject))
					Call (behaviour, message);
		}

		/// <summary>Calls the method of that name, private ones too, where the script has one.</summary>
		static void Call (MonoBehaviour behaviour, string message) {
			var method = behaviour.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke (behaviour, null);
		}
	}

	public static class Input {
		public static Vector3 mousePosition;

		public static bool GetMouseButtonDown (int button) {
			return button == 0 && Engine.mouseDown;
		}

		public static bool GetMouseButtonUp (int button) {
			return button == 0 && Engine.mouseUp;
		}
	}

	/// <summary>Screen points are not modelled: every ray goes where the pointer is.</summary>
	public class Camera {
		public static Camera main = new Camera ();

		public Ray ScreenPointToRay (Vector3 position) {
			return new Ray ();
		}
	}

	public static class Physics {
		/// <summary>Hits the shown object under the pointer.</summary>
		public static bool Raycast (Ray ray, out RaycastHit hit) {
			var found = GameObject.Find (Engine.pointer);
			hit = new RaycastHit { transform = found == null ? null : found.transform };
			return found != null;
		}
	}

	public static class Time {
		public static float timeScale = 1;
	}

	/// <summary>Ints kept for the run, across level loads; a key never set reads 0.</summary>
	public static class PlayerPrefs {
		internal static Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key) {
			int value;
			ints.TryGetValue (key, out value);
			return value;
		}

		public static void SetInt (string key, int value) {
			ints[key] = value;
		}
	}

	public static class Application {
		public static int loadedLevel;

		/// <summary>There is no browser here: the page is written out.</summary>
		public static void OpenURL (string url) {
			Console.WriteLine ("open: " + url);
		}

		/// <summary>Level n replaces the loaded one at the end of the frame.</summary>
		public static void LoadLevel (int index) {
			Engine.nextLevel = index;
		}
	}
}

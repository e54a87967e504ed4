// Stand-in for the Unity engine, which can't run here: the game objects and components that the
// scripts use. It is not the engine; it holds only what the scripts and the example call.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {

	public class GameObject {
		public string name;
		public Transform transform;
		internal List<Component> components = new List<Component> ();
		bool active = true;

		/// <summary>A new object belongs to the loaded level.</summary>
		public GameObject (string name) {
			this.name = name;
			this.transform = AddComponent<Transform> ();
			Engine.objects.Add (this);
		}

		public bool activeSelf { get { return active; } }

		/// <summary>Shown only while it and every parent are active.</summary>
		public bool activeInHierarchy {
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value) {
			active = value;
		}

		public T GetComponent<T> () where T : Component {
			foreach (var component in components)
				if (component is T)
					return (T)component;
			return null;
		}

		public T AddComponent<T> () where T : Component, new () {
			var component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		/// <summary>The first object of the loaded level that has this name and is shown.</summary>
		public static GameObject Find (string name) {
			return Engine.objects.Find (found => found.name == name && found.activeInHierarchy);
		}
	}

	public class Component {
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T> ();
		}
	}

	public class Transform : Component {
		public Vector3 localScale = new Vector3 (1, 1, 1);
		public Transform parent;
	}

	public class MonoBehaviour : Component {
		internal bool started;

		public void StartCoroutine (IEnumerator routine) {
			Engine.Step (routine);
		}
	}

	/// <summary>There is no speaker here: a sound says which object played it.</summary>
	public class AudioSource : Component {
		public void Play () {
			System.Console.WriteLine ("sound: " + gameObject.name);
		}
	}
}

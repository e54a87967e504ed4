// Stand-in for the Unity engine, which can't run here: the plain values, attributes and device calls
// that the scripts use. It is not the engine; it holds only what the scripts call.
using System;

namespace UnityEngine {

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Color {
	}

	public struct Ray {
	}

	public struct RaycastHit {
		public Transform transform;
	}

	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	public class ExecuteInEditMode : Attribute {
	}

	public class AddComponentMenu : Attribute {
		public AddComponentMenu (string menuName) {
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine ("log: " + message);
		}
	}

	public enum AndroidActivityIndicatorStyle {
		InversedLarge
	}

	/// <summary>There is no Android device here: the spinner says that it started, and its style.</summary>
	public static class Handheld {
		static AndroidActivityIndicatorStyle style;

		public static void SetActivityIndicatorStyle (AndroidActivityIndicatorStyle value) {
			style = value;
		}

		public static void StartActivityIndicator () {
			Console.WriteLine ("spinner: " + style);
		}
	}
}

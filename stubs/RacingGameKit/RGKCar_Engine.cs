// Small replacement for Racing Game Kit's car engine, a store asset that can't be had here: it holds
// the values that the speedometer reads. The car's physics are not rebuilt; the host sets them.
using UnityEngine;

namespace RacingGameKit.RGKCar {

	public class RGKCar_Engine : MonoBehaviour {
		public float SpeedAsKM;
		public float RPM;
		/// <summary>-1 is reverse and 0 neutral.</summary>
		public int Gear;
	}
}

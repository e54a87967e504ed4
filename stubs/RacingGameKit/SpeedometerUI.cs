// Small replacement for Racing Game Kit's speedometer, a store asset that can't be had here: it holds
// what the dial shows. The dial's drawing is not rebuilt.
using UnityEngine;

public class SpeedometerUI : MonoBehaviour {
	public float Speed;
	public float RPM;
	public string Gear;
}

// The host's part, which Unity's scenes and player would do: builds the home level (0) and the race
// level (1) from plain GameObjects with the game's scripts, and plays typed commands on them.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using RacingGameKit.RGKCar;

/// <summary>
/// Holds the race level's engine and dial between commands; Race sets both whenever level 1 is
/// built, so they belong to the latest load.
/// </summary>
public static class Program {
	static RGKCar_Engine engine;
	static SpeedometerUI dial;

	public static void Main () {
		Run (Console.In);
	}

	/// <summary>Plays one command a line until the input ends, then prints what is shown.</summary>
	public static void Run (TextReader input) {
		// Home and Race are passed in level order, so Home builds level 0 and Race builds level 1;
		// Boot loads level 0 before any command is read.
		Engine.Boot (Home, Race);
		string line;
		while ((line = input.ReadLine ()) != null) {
			// Runs of spaces are skipped, so "wait  2" still parses; an empty line gives no words
			// and falls through to the unknown-command branch.
			string[] word = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			float seconds, speed, rpm;
			int gear;
			if (word.Length == 2 && word[0] == "down")
				Engine.Press (word[1]);
			else if (word.Length == 1 && word[0] == "up")
				Engine.Release ();
			else if (word.Length == 2 && word[0] == "wait" && float.TryParse (word[1], out seconds))
				Engine.Run ((int)Math.Round (seconds * 30));
			else if (word.Length == 4 && word[0] == "engine" && Application.loadedLevel == 1
				&& float.TryParse (word[1], out speed) && float.TryParse (word[2], out rpm) && int.TryParse (word[3], out gear)) {
				// Accepted only on level 1, where Race has set engine. No frame runs for this
				// command, so the state printed after it still shows the dial's earlier values
				// until a later command runs frames, such as wait 0.1.
				engine.SpeedAsKM = speed;
				engine.RPM = rpm;
				engine.Gear = gear;
			}
			else {
				Console.WriteLine ("unknown command: " + line);
				continue;
			}
			// Lists every shown object in creation order; children of a hidden screen are left out
			// because activeInHierarchy checks every parent.
			Console.WriteLine ("level " + Application.loadedLevel + ": "
				+ string.Join (" ", Engine.objects.Where (shown => shown.activeInHierarchy).Select (shown => shown.name))
				+ (Application.loadedLevel == 1 ? " | speed " + dial.Speed + " rpm " + dial.RPM + " gear " + dial.Gear : ""));
		}
	}

	/// <summary>
	/// The constructor adds the object to the loaded level's list; with shown false, the object and
	/// all its children stay hidden until it is set active.
	/// </summary>
	static GameObject Make (string name, GameObject parent, bool shown = true) {
		var made = new GameObject (name);
		if (parent != null)
			made.transform.parent = parent.transform;
		made.SetActive (shown);
		return made;
	}

	static void Home () {
		var clickSound = Make ("clickSound", null);
		clickSound.AddComponent<AudioSource> ();
		GameObject main = Make ("main", null), selection = Make ("selection", null, false);
		GameObject help = Make ("help", null, false), more = Make ("more", null, false);
		var menu = Make ("menu", null).AddComponent<ClickButtons> ();
		menu.clickSound = clickSound;
		menu.Screens = new[] { main, selection, help, more };
		// Each pressed version has its button's name, so that the release lands on it.
		for (int i = 0; i < 6; i++)
			menu.menueButt[i] = Make (new[] { "Startb", "Helpb", "Moreb" }[i % 3], main);

		// Both arrows get these same arrays, so they show and hide the same objects. Slots 0 to 4
		// of selectionShowBut stay null, and only car1 and label1 start shown.
		var selectionCars = new GameObject[5];
		var selectionShowBut = new GameObject[10];
		for (int i = 0; i < 5; i++) {
			selectionCars[i] = Make ("car" + (i + 1), selection, i == 0);
			selectionShowBut[i + 5] = Make ("label" + (i + 1), selection, i == 0);
		}
		var left = Make ("left", selection).AddComponent<leftArrow> ();
		left.clickSound = clickSound;
		left.selectionCars = selectionCars;
		left.selectionShowBut = selectionShowBut;
		var right = Make ("right", selection).AddComponent<RightArrow> ();
		right.clickSound = clickSound;
		right.selectionCars = selectionCars;
		right.selectionShowBut = selectionShowBut;
		Make ("continue", selection).AddComponent<continueToGame> ().clickSound = clickSound;
		// Both back buttons are named back, and Find returns the first shown object with a name,
		// so the selection screen's button is hit if both screens are shown.
		Back (selection, main, clickSound);
		Back (help, main, clickSound);

		foreach (var name in new[] { "terry_fish_icon", "atoz", "ABCKidsLearning_Icon", "MonstersSpreeIcon", "abc_Quick_icon", "extraselfie", "Cancel_Icon" }) {
			var icon = Make (name, more).AddComponent<MoreGamesScript> ();
			icon.moreGamePopUp = more;
			icon.menuPopUp2 = main;
			icon.clickSound = clickSound;
		}
	}

	static void Back (GameObject screen, GameObject main, GameObject clickSound) {
		var back = Make ("back", screen).AddComponent<tofrom> ();
		back.to = main;
		back.from = screen;
		back.clickSound = clickSound;
	}

	/// <summary>
	/// Load has cleared the home level's objects before calling this, so the static engine and dial
	/// are replaced each time the race is built.
	/// </summary>
	static void Race () {
		var lights = Make ("lights", null).AddComponent<GUITest> ();
		lights.stRed = Make ("red", null, false);
		lights.stYellow = Make ("yellow", null, false);
		lights.stGreen = Make ("green", null, false);
		var car = Make ("car", null);
		engine = car.AddComponent<RGKCar_Engine> ();
		dial = car.AddComponent<SpeedometerUI> ();
		car.AddComponent<SpeedometerUIVehicleConnector> ();
		// resume and home are children of the hidden pausePop, so Find cannot reach them until
		// pausePop is shown.
		var pausePop = Make ("pausePop", null, false);
		Make ("pause", null).AddComponent<pauseScript> ().pausePop = pausePop;
		Make ("resume", pausePop).AddComponent<resumeScript> ().pausePop = pausePop;
		Make ("home", pausePop).AddComponent<loadHome> ();
	}
}

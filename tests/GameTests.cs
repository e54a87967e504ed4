/*
 * Drives Program.Run with typed command text and captures everything it prints by redirecting
 * Console.Out. The tests then check the last printed state line, or the sound, log, spinner and
 * page lines. The command constants build on each other: ToRace starts with ToSelection, and Home
 * starts with Pause. Every Play call boots a fresh game, while the static Engine objects list
 * keeps the last play's level for checks made after it.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is shared, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Plays the example's own levels with typed commands and reads what it prints.</summary>
public class GameTests {
	const string ToSelection = "down Startb\nup\n";
	/// <summary>
	/// wait 0.1 rounds to 3 frames: the release loads level 1 at the end of its frame, and the
	/// frames after it run the new level's Start methods.
	/// </summary>
	const string ToRace = ToSelection + "down continue\nup\nwait 0.1\n";
	const string Pause = "down pause\nup\n";
	const string Home = Pause + "down home\nup\n";
	static readonly string[] Screens = { "main", "selection", "help", "more" };
	static readonly string[] Lights = { "red", "yellow", "green" };

	static string Play (string commands) {
		var output = new StringWriter ();
		Console.SetOut (output);
		Program.Run (new StringReader (commands));
		return output.ToString ();
	}

	static string State (string output) {
		// Unknown commands print no state line, so this is the state after the last accepted
		// command; Last throws if no state line was printed.
		return output.Split ('\n').Last (line => line.StartsWith ("level "));
	}

	/// <summary>Which of these names are shown after the last command.</summary>
	static string[] Shown (string output, params string[] names) {
		// Keeps the given names in the order of the line, which is creation order; on level 1, the
		// dial words are dropped unless they are named. For example, with Screens a home state
		// line reduces to just main.
		return State (output).Split (' ').Where (names.Contains).ToArray ();
	}

	[Theory]
	[InlineData ("Startb", "selection")]
	[InlineData ("Helpb", "help")]
	[InlineData ("Moreb", "more")]
	public void HomeButtonsSwitchScreens (string button, string screen) {
		var output = Play ("down " + button + "\nup\n");
		Assert.Contains ("sound: clickSound", output);
		Assert.Equal (new[] { screen }, Shown (output, Screens));
	}

	[Fact]
	public void PressOverNothingOrAHiddenButtonSwitchesNothing () {
		// sky names no object, and right exists but sits under the hidden selection screen, so
		// Find returns null for both presses.
		var output = Play ("down sky\nup\ndown right\nup\n");
		Assert.Contains ("log: No hit", output);
		Assert.DoesNotContain ("sound:", output);
		Assert.Equal (new[] { "main" }, Shown (output, Screens));
	}

	[Fact]
	public void ArrowsStepTheCarChoiceAndStopAtCarsOneAndFive () {
		string[] cars = { "car1", "car2", "car3", "car4", "car5", "label1", "label2", "label3", "label4", "label5" };
		string right = string.Concat (Enumerable.Repeat ("down right\nup\n", 5));
		string left = string.Concat (Enumerable.Repeat ("down left\nup\n", 5));
		// Each accepted command prints one state line. Indexes 0 and 1 come from ToSelection, so
		// states[3 + 2i] is the line after the i-th arrow release. Five right presses from car1
		// give 2, 3, 4, 5, 5, and five left presses give 4, 3, 2, 1, 1.
		var states = Play (ToSelection + right + left).Split ('\n').Where (line => line.StartsWith ("level ")).ToArray ();
		var chosen = new[] { 2, 3, 4, 5, 5, 4, 3, 2, 1, 1 };
		for (int i = 0; i < chosen.Length; i++)
			Assert.Equal (new[] { "car" + chosen[i], "label" + chosen[i] }, Shown (states[3 + 2 * i], cars));
	}

	[Fact]
	public void ContinueLoadsTheRace () {
		var output = Play (ToRace);
		Assert.Contains ("spinner: InversedLarge", output);
		Assert.StartsWith ("level 1: lights", State (output));
	}

	[Fact]
	public void MoreGamesIconsOpenTheirPagesAndCancelBringsTheMainScreenBack () {
		var icons = new[] { "terry_fish_icon", "atoz", "ABCKidsLearning_Icon", "MonstersSpreeIcon", "abc_Quick_icon", "extraselfie", "Cancel_Icon" };
		var output = Play ("down Moreb\nup\n" + string.Concat (icons.Select (icon => "down " + icon + "\nup\n")));
		var pages = output.Split ('\n').Where (line => line.StartsWith ("open: https://play.google.com/store/apps/details?id="));
		Assert.Equal (6, pages.Distinct ().Count ());
		Assert.Equal (new[] { "main" }, Shown (output, Screens));
		// A full press leaves every icon's size as it was.
		Assert.All (Engine.objects, shown => Assert.Equal (1, shown.transform.localScale.x, 4));
	}

	[Fact]
	public void BackButtonSwapsToTheMainScreen () {
		Assert.Equal (new[] { "main" }, Shown (Play (ToSelection + "down back\nup\n"), Screens));
	}

	[Fact]
	public void StartLightsComeOnOneASecond () {
		// Each frame adds timeScale/30 of game time, so wait 1.5 runs 45 frames, which is 1.5 s at
		// normal scale.
		Assert.Equal (new[] { "red" }, Shown (Play (ToRace), Lights));
		Assert.Equal (new[] { "red", "yellow" }, Shown (Play (ToRace + "wait 1.5\n"), Lights));
		Assert.Equal (Lights, Shown (Play (ToRace + "wait 2.5\n"), Lights));
	}

	[Theory]
	[InlineData ("-1", "R")]
	[InlineData ("0", "N")]
	[InlineData ("3", "3")]
	public void SpeedometerShowsTheEngine (string gear, string shown) {
		var output = Play (ToRace + "engine 120 3000 " + gear + "\nwait 0.1\n");
		Assert.EndsWith ("| speed 120 rpm 3000 gear " + shown, State (output));
	}

	[Fact]
	public void PauseFreezesTheRaceAndResumeFreesIt () {
		var names = Lights.Append ("pausePop").ToArray ();
		Assert.Equal (new[] { "red", "pausePop" }, Shown (Play (ToRace + Pause + "wait 3\n"), names));
		Assert.Equal (Lights, Shown (Play (ToRace + Pause + "wait 3\ndown resume\nup\nwait 2.5\n"), names));
	}

	[Fact]
	public void HomeLoadsTheMenuResetsTheClockAndCountsReturns () {
		var output = Play (ToRace + Home);
		Assert.Equal (new[] { "main" }, Shown (output, Screens));
		Assert.Equal (1, Time.timeScale);
		// This substring check also rules out IN Add MOb2. Stored ints persist across level loads
		// within one Play but are cleared by Boot, so only the next check's two round trips share
		// them.
		Assert.DoesNotContain ("IN Add MOb", output);
		Assert.Contains ("log: IN Add MOb2", Play (ToRace + Home + ToRace + Home));
	}
}

// Plays the example's scenes as a player does, with typed commands, and checks what the scripts did.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// All engine state is static (scene, input, script flags), so the assembly attribute makes the
/// tests run one at a time, and each Player resets prefs and quit.
/// </summary>
public class GameTests
{
	/// <summary>
	/// Clicks are screen pixels from the bottom-left; GUI.Button tests them at 720 minus y, so Play
	/// at y 507 tests GUI point (1065, 213) and Quit at 227 tests (1065, 493).
	/// </summary>
	const string Play = "click 1065 507", Rate = "click 1065 387", Quit = "click 1065 227";
	/// <summary>
	/// Level40 at y 167 is tested at GUI point (1198, 553).
	/// </summary>
	const string Level1 = "click 80 550", Level3 = "click 330 550", Level40 = "click 1198 167";

	// Runs the commands through the example's input loop and returns what it printed
	static string Run (params string[] lines)
	{
		// Player writes with WriteLine, which may end lines with \r\n, so the tests that compare
		// whole lines strip \r.
		StringWriter output = new StringWriter();
		new Player(output).Run(new StringReader(string.Join("\n", lines)));
		return output.ToString();
	}

	// The steering-wheel finger (id 1), at that many degrees clockwise from the top of the wheel
	static string[] Wheel (string phase, double degrees)
	{
		// The centre is (192, 187.857): 0 degrees puts the finger at (192, 287.857), 100 px
		// straight up, and 90 degrees at (292, 187.857), 100 px to the right. Invariant formatting
		// keeps the dots that Number parses.
		double x = 192 + 100 * Math.Sin(degrees * Math.PI / 180), y = 187.857 + 100 * Math.Cos(degrees * Math.PI / 180);
		return new[] { FormattableString.Invariant($"touch 1 {phase} {x} {y}"), "frames 1" };
	}

	static string[] Turn (params double[] degrees)
	{
		// One frame with the finger down at 0 degrees, then one frame per angle with it moved
		// there, so Turn(100) runs two frames.
		return Wheel("began", 0).Concat(degrees.SelectMany(d => Wheel("moved", d))).ToArray();
	}

	/// <summary>
	/// Read after Run returns: the last scene's objects stay in Scene.objects until the next load,
	/// so these find the bus and the first wheel model of the last game.
	/// </summary>
	static carScript Bus { get { return (carScript)UnityEngine.Object.FindObjectOfType(typeof(carScript)); } }
	static wheelAlignment WheelModel { get { return (wheelAlignment)UnityEngine.Object.FindObjectOfType(typeof(wheelAlignment)); } }

	[Fact]
	public void MainMenuPlaysRatesAndQuits ()
	{
		Assert.Contains("scene level_select", Run(Play));
		Assert.Contains("open market://details?id=com.example.busparkingsimulator", Run(Rate));
		// Quit ends Run before Play is read, so level select never appears.
		string output = Run(Quit, Play);
		Assert.Contains("quit", output);
		Assert.DoesNotContain("level_select", output);
	}

	[Fact]
	public void ATapBesideTheMenuButtonsDoesNothing ()
	{
		// The constructor prints "scene main_menu", and each click that hits nothing prints the
		// scene name once.
		Assert.Equal("scene main_menu\nmain_menu\nmain_menu\n", Run("click 1065 580", "click 880 507").Replace("\r", ""));
	}

	[Fact]
	public void ALineThatCantBePlayedIsSaidAndTheGameGoesOn ()
	{
		// "click 10" lacks its y word and "crash" finds no bus on the main menu; both are reported
		// and Play still works.
		string output = Run("click 10", "crash", Play);
		Assert.Contains("unknown command: click 10\nunknown command: crash\n", output.Replace("\r", ""));
		Assert.Contains("scene level_select", output);
	}

	[Fact]
	public void MoreGamesOpensTheStorePageOnlyWhenItsSignIsTapped ()
	{
		// The sign covers x 100-300 and y 310-410: x 320 misses to the right, y 300 misses below,
		// and (200, 360) hits its middle.
		Assert.DoesNotContain("open", Run("click 320 360", "click 200 300"));
		Assert.Contains("open https://play.google.com/store/apps/developer?id=Sample+Studio", Run("click 200 360"));
	}

	[Fact]
	public void AnOpenLevelIsChosenAndLoadsLevel1 ()
	{
		string output = Run("prefs level2 5", Play, "click 205 550");
		// The state line comes before the scene line because click prints state before Command
		// loads the requested scene.
		Assert.Contains("level_select: level 2, loading shown\nscene level_1", output.Replace("\r", ""));
		Assert.True(level_select.level2);
	}

	[Fact]
	public void ALockedLevelRefusesATapAndAStarredOneOpens ()
	{
		Assert.Contains("level_select: level none, loading hidden", Run(Play, Level3));
		Assert.False(level_select.level3);
		Assert.Contains("level_select: level 3, loading shown", Run("prefs levelStar_3 2", Play, Level3));
	}

	[Fact]
	public void TheClockCountsDownTheLevelsTimeToGameOver ()
	{
		// 51 frames of 0.02 s are 1.02 s; 1450 more bring the total to 30.02 s.
		string output = Run(Play, Level1, "frames 51", "frames 1450");
		Assert.Contains("level_1: time 29, ", output);
		Assert.Contains("gameOverKontrol False", output);
		Assert.Contains("level_1: time 0, ", output);
		Assert.True(collision_detect.gameOverKontrol);
		Assert.True(collision_detect.gameOverKontrol2);
	}

	[Fact]
	public void Level40HasSeventySecondsAndParkingStopsTheClock ()
	{
		string output = Run("prefs level40 5", Play, Level40, "frames 1", "park", "frames 100");
		// Both state lines, after one frame and after 100 more (2 s), show 70, so the clock
		// stopped at park.
		Assert.Equal(2, output.Split('\n').Count(l => l.StartsWith("level_1: time 70,")));
		Assert.False(timer.zamanDevam);
	}

	[Fact]
	public void AFingerOnTheWheelTurnsItAndTheFrontWheels ()
	{
		Run(new[] { Play, Level1 }.Concat(Turn(100)).Append("frames 1").ToArray());
		Assert.Equal(-100, multiTouch.wheelAngle, 3);
		// carScript turns direksiyon 0.3 into a steerAngle of 0.3 × 30 = 9 degrees on both front
		// wheels.
		Assert.Equal(0.3f, Bus.direksiyon);
		Assert.Equal(9, Bus.FrontLeftWheel.steerAngle, 3);
		Assert.Equal(9, Bus.FrontRightWheel.steerAngle, 3);
	}

	[Fact]
	public void TheWheelAngleGivesDireksiyonInStepsAndIsClampedAtMaximumAngle ()
	{
		Run(new[] { Play, Level1 }.Concat(Turn(100, 5)).Append("frames 1").ToArray());
		Assert.Equal(-5, multiTouch.wheelAngle, 3);
		Assert.Equal(0, Bus.direksiyon);
		Run(new[] { Play, Level1 }.Concat(Turn(-100)).Append("frames 1").ToArray());
		Assert.Equal(-0.3f, Bus.direksiyon);
		Run(new[] { Play, Level1 }.Concat(Turn(100, 179, 181, 270, 359, 361, 450, 539)).Append("frames 1").ToArray());
		Assert.Equal(-500, multiTouch.wheelAngle, 3);
		Assert.Equal(1, Bus.direksiyon);
	}

	[Fact]
	public void AFingerNearTheWheelsCentreOrOutsideItDoesNotTurnIt ()
	{
		// (202, 188) is about 10 px from the centre; (500, 188) is about 308 px away, far beyond
		// the 100 px at which Wheel places the finger.
		Run(new[] { Play, Level1 }.Concat(Wheel("began", 0)).Concat(new[] { "touch 1 moved 202 188", "frames 1" }).ToArray());
		Assert.Equal(0, multiTouch.wheelAngle);
		Run(Play, Level1, "touch 1 began 500 188", "frames 1", "touch 1 moved 600 288", "frames 1");
		Assert.False(multiTouch.wheelBeingHeld);
		Assert.Equal(0, multiTouch.wheelAngle);
	}

	[Fact]
	public void TheLetGoWheelTurnsBackToZero ()
	{
		Run(new[] { Play, Level1 }.Concat(Turn(100)).Concat(Wheel("ended", 100)).Append("frames 10").ToArray());
		Assert.Equal(-60, multiTouch.wheelAngle, 3);
		Run(new[] { Play, Level1 }.Concat(Turn(100)).Concat(Wheel("ended", 100)).Append("frames 30").ToArray());
		Assert.Equal(0, multiTouch.wheelAngle);
		Assert.Equal(0, Bus.direksiyon);
		// The frame that brings it to 0 still reads the pedals: a lifted gas and a new brake are not lost
		Run(new[] { Play, Level1, "touch 2 began 1190 100" }.Concat(Turn(90)).Concat(Wheel("ended", 90)).Concat(new[] { "frames 22", "touch 2 ended 1190 100", "touch 3 began 1050 90", "frames 2" }).ToArray());
		Assert.Equal(0, multiTouch.wheelAngle);
		Assert.Equal(0, Bus.motorInput);
		Assert.Equal(35, Bus.brake);
	}

	[Fact]
	public void GasBrakeAndGearDriveTheWheels ()
	{
		// Touch 4 at (910, 70) is inside the rect x 860-960, y 20-120 that D and R share.
		Run(Play, Level1, "touch 2 began 1190 100", "touch 3 began 1050 90", "touch 4 began 910 70", "frames 2");
		Assert.Equal(1, Bus.motorInput);
		// Full gas: 1 × motorTorque 300 on each rear wheel.
		Assert.Equal(300, Bus.RearLeftWheel.motorTorque);
		Assert.Equal(300, Bus.RearRightWheel.motorTorque);
		Assert.Equal(35, Bus.brake);
		Assert.Equal(35, Bus.FrontLeftWheel.brakeTorque);
		Assert.Contains("gear R", Run(Play, Level1, "touch 4 began 910 70", "frames 2"));
		Run(Play, Level1, "touch 2 began 1190 100", "touch 3 began 1050 90", "frames 2", "touch 2 ended 1190 100", "touch 3 ended 1050 90", "frames 1");
		Assert.Equal(0, Bus.motorInput);
		Assert.Equal(0, Bus.RearRightWheel.motorTorque);
		Assert.Equal(0, Bus.brake);
	}

	[Fact]
	public void ReverseGivesMinus08AndRSwitchesBackToD ()
	{
		string output = Run(Play, Level1, "touch 4 began 910 70", "frames 2", "touch 4 ended 910 70", "touch 2 began 1190 100", "frames 2");
		Assert.Equal(-0.8f, Bus.motorInput);
		output = Run(Play, Level1, "touch 4 began 910 70", "frames 2", "touch 4 ended 910 70", "frames 1", "touch 5 began 910 70", "frames 2", "touch 2 began 1190 100", "frames 2");
		// Only the last state line shows the gear after the second tap on the shared rect.
		Assert.Contains("gear D", output.Split('\n').Last(l => l.Length > 0));
		Assert.Equal(1, Bus.motorInput);
	}

	[Fact]
	public void GasIsRefusedAfterACrashAndAfterParking ()
	{
		Run(Play, Level1, "crash", "touch 2 began 1190 100", "frames 2");
		Assert.Equal(0, Bus.motorInput);
		Run(Play, Level1, "park", "touch 2 began 1190 100", "frames 2");
		Assert.Equal(0, Bus.motorInput);
		// A gas held when the level ends is cut too
		Run(Play, Level1, "touch 2 began 1190 100", "frames 2", "park", "frames 1");
		Assert.Equal(0, Bus.RearLeftWheel.motorTorque);
	}

	[Fact]
	public void WheelModelsSitOnTheGroundSteerSpinAndSkid ()
	{
		// Slip 1.4 leaves no skid here, while slip 2 below makes one per wheel model.
		Run(new[] { Play, Level1, "wheels 600 1.4" }.Concat(Turn(100)).Append("frames 1").ToArray());
		Assert.Equal(0.5f, WheelModel.transform.position.y, 4);
		Assert.True((WheelModel.transform.rotation * new Vector3(1, 0, 0)).z < -0.1f);
		// 600 rpm is 3600 degrees a second, or 72 per 0.02 s frame; the two frames of Turn(100)
		// plus frames 1 give 216.
		Assert.Equal(600 * 6 * 0.02f * 3, WheelModel.RotationValue, 3);
		Assert.DoesNotContain(Scene.objects, o => o.name == "skid(Clone)");
		Run(Play, Level1, "wheels 0 2", "frames 1");
		// Four copies, one per wheel model, each named "skid(Clone)" by Instantiate.
		Assert.Equal(4, Scene.objects.Count(o => o.name == "skid(Clone)"));
	}

	[Fact]
	public void AWheelModelWithNothingBelowHangsAtFullSuspension ()
	{
		Player player = new Player(TextWriter.Null);
		player.Run(new StringReader(Play + "\n" + Level1));
		// The same Player keeps its scene between Run calls, so the ground can be switched off in
		// between; the wheel's ray then hits nothing, since inactive objects and wheels are
		// skipped and the bus box contains the ray's start.
		Scene.objects.First(o => o.name == "ground").SetActive(false);
		player.Run(new StringReader("frames 1"));
		Assert.Equal(0.4f, WheelModel.transform.position.y, 4);
	}

	[Fact]
	public void ACrashEndsTheGameParkingEndsTheLevelAndANewLevelClearsBoth ()
	{
		Run(Play, Level1, "crash", "park");
		Assert.True(collision_detect.gameOverKontrol);
		Assert.True(collision_detect.gameOverKontrol2);
		Assert.True(EndStateControl.EndGameState);
		// Loading level_select and choosing Level 1 again rebuilds the scene, and the new Start
		// calls of collision_detect and EndStateControl clear all three flags.
		Run(Play, Level1, "crash", "park", "load level_select", Level1);
		Assert.False(collision_detect.gameOverKontrol);
		Assert.False(collision_detect.gameOverKontrol2);
		Assert.False(EndStateControl.EndGameState);
	}
}

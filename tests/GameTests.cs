/*
 * Plays each level through Program.Command as a player would, and checks the printed status and
 * the live scene objects. Tests run one at a time because they share the static scene, clock,
 * input and saved keys; each test begins by loading its level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests {

	static List<GameObject> Bats() {
		return Scene.objects.Where(o => o.tag == "morcego").ToList();
	}

	/// <summary>
	/// Turns a world position into the pixel the camera maps it to; for example, (-7, 4) gives 64
	/// and 432.
	/// </summary>
	static string Click(GameObject o) {
		return Program.Command("click " + (o.transform.position.x * 48 + 400) + " " + (o.transform.position.y * 48 + 240));
	}

	[Fact]
	public void NormalScoresUntilTimeRunsOut() {
		Program.Command("load normal");
		GameObject bat = Bats().Single();
		Assert.Contains("Score: 1", Click(bat));
		GameObject next = Bats().Single();
		Assert.NotSame(bat, next);
		Assert.Equal((7f, 4f), (Math.Abs(next.transform.position.x), Math.Abs(next.transform.position.y)));
		// 61 seconds runs 3660 frames, which is past the 00:60 clock shown at the start.
		Assert.Contains("Your highscore is: 1 | Your score is: 1 | game over", Program.Command("wait 61"));
		// Escape on the game-over screen must not open the pause menu.
		Assert.DoesNotContain("pause menu", Program.Command("escape"));
		Assert.StartsWith("normal | timeScale 1 | Score: 0", Program.Command("press tryAgain"));
		Assert.Contains("Your highscore is: 1 | Your score is: 0", Program.Command("wait 61"));
		Assert.StartsWith("menu", Program.Command("press returnMenu"));
	}

	[Fact]
	public void AimlessLeavesADeadBatAndANewBat() {
		Program.Command("load aimless");
		GameObject bat = Bats().Single();
		// At the origin, the bat lies under pixel (400, 240).
		bat.transform.position = new Vector2(0, 0);
		string status = Program.Command("click 400 240");
		Assert.Contains("morcegoMorto (400,240)", status);
		Assert.NotSame(bat, Bats().Single());
		Assert.DoesNotContain("Score", status);
	}

	[Fact]
	public void CleaningEndsWhenEveryBatIsTapped() {
		Program.Command("load cleaning");
		string status = null;
		// A wait of 0 runs no frame, so the first round is tapped at once and the second after 120
		// frames.
		foreach (string wait in new[] { "wait 0", "wait 2" }) {
			Program.Command(wait);
			foreach (GameObject bat in Enumerable.Reverse(Bats())) {
				Click(bat);
				Assert.DoesNotContain(bat, Scene.objects);
			}
			status = Program.Command("wait 0.1");
			Assert.Contains("game over", status);
			Program.Command("press tryAgain");
		}
		Assert.Contains("Your best time is: 0 seconds | Your time is: 2 seconds", status);
	}

	[Fact]
	public void PauseStopsTheClock() {
		Program.Command("load normal");
		Program.Command("wait 1");
		Program.Command("escape");
		// A second escape while paused must neither resume nor add a second pause menu.
		string status = Program.Command("escape");
		Assert.Single(Scene.objects, o => o.tag == "pausemenu");
		// With timeScale 0, two seconds change nothing in the status.
		Assert.Equal(status, Program.Command("wait 2"));
		Assert.Contains("timeScale 0 | Score: 0 | Time: 00:59", status);
		Program.Command("press resumeGame");
		Assert.Contains("timeScale 1 | Score: 0 | Time: 00:57", Program.Command("wait 2"));
		Assert.Equal("no button resumeGame is up", Program.Command("press resumeGame"));
		Program.Command("escape");
		Assert.StartsWith("menu", Program.Command("press returnMainMenu"));
	}

	[Fact]
	public void MenuQuitsOnEscape() {
		Program.Command("load menu");
		Program.Command("escape");
		Assert.True(Program.quit);
	}

	[Fact]
	public void BatsFlyInsideTheWalls() {
		Program.Command("load normal");
		string status = Program.Command("click 400 240");
		Assert.Contains("Score: 0 | Time: 00:60 | morcego", status);
		Assert.DoesNotContain("morcegoMorto", status);
		status = Click(Bats().Single());
		Assert.Contains("Score: 1", status);
		Assert.DoesNotContain("morcegoMorto", status);
		// The walls' inner faces stand at x ±6.2 and y ±4.3.
		for (int i = 0; i < 20; i++) {
			Program.Command("wait 0.5");
			Assert.InRange(Bats().Single().transform.position.x, -6.1f, 6.1f);
			Assert.InRange(Bats().Single().transform.position.y, -4.2f, 4.2f);
		}
	}
}

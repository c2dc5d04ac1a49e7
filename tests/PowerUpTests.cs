/*
 * Tests drive the game through Hra: start or play a level, load a board layout, click named
 * objects, wait in-game seconds, then check static fields on Main and the text board from
 * Scene.Board(). Each test covers one power-up: frozen time, rotation, bomb and the flame item.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PowerUpTests
{
	[Fact]
	public void FrozenTimeStopsTheClockForTenSecondsAndKeepsWhatIsLeftWhenStopped()
	{
		Hra.Play(1, 0);
		Hra.Click("Button_cas", 0.5f);
		Assert.True(Main.casActive && Hra.Shown("Button_hotoc1") && Main.audioFrozen.isPlaying);
		string frozen = Hra.Clock();
		Hra.Wait(5);
		Assert.Equal(frozen, Hra.Clock());
		Hra.Click("Button_cas", 0.5f);
		Assert.False(Main.casActive || Hra.Shown("Button_hotoc1"));
		// Stopping after five seconds leaves more than four seconds in cassec, so the next click
		// resumes; the rest then runs out, and a later click no longer activates.
		Assert.True(Main.cassec > 4);
		Hra.Wait(1);
		Assert.NotEqual(frozen, Hra.Clock());
		Hra.Click("Button_cas", 0.5f);
		Assert.True(Main.casActive);
		Hra.Wait(5);
		Assert.False(Main.casActive || Hra.Shown("Button_hotoc1"));
		Hra.Click("Button_cas", 0.5f);
		Assert.False(Main.casActive);
	}

	[Theory]
	[InlineData(4, 3, "4,4 5,3 5,2 4,2 3,2 3,3")]
	[InlineData(3, 3, "3,4 4,4 4,3 3,2 2,3 2,4")]
	public void RotationMovesTheItemsAroundARotatorOneStepASecondForTenSeconds(int x, int y, string ring)
	{
		string[] cells = ring.Split(' ');
		Hra.Start();
		// Builds a layout with 3 at the rotator cell and the six ring cells lettered A to F in
		// ring order, e.g. "4,3,3 4,4,A 5,3,B ...".
		Hra.Load(Hra.Layout(x + "," + y + ",3 " + string.Join(" ", cells.Select((c, k) => c + "," + (char)('A' + k)))));
		Hra.Click("Button_mana", 0.5f);
		Assert.True(Main.manaActive && Hra.Shown("Button_hotoc2") && Hra.Shown("Orbit"));
		Hra.Wait(1.3f);
		Assert.True(Main.audioTiktak.isPlaying);
		for (int k = 0; k < 6; k++)
		{
			// After one step item k sits at the next ring cell, e.g. A moves from 4,4 to 5,3, and
			// the check expects its type to equal k.
			int[] cell = cells[(k + 1) % 6].Split(',').Select(int.Parse).ToArray();
			Assert.Equal(k, Main.pole_typ[cell[0], cell[1]]);
		}
		Hra.Wait(10);
		Assert.False(Main.manaActive || Hra.Shown("Button_hotoc2") || Hra.Shown("Orbit"));
		// An unchanged board two seconds later shows rotation stopped with the effect.
		string board = Scene.Board();
		Hra.Wait(2);
		Assert.Equal(board, Scene.Board());
	}

	[Fact]
	public void ABombClearsAnItemAtTheEdgeWithItsNeighboursAndTheSelectionOfOne()
	{
		Hra.Start();
		Hra.Load(Hra.Layout("0,0,A 0,1,B 1,0,C 2,0,D 5,5,E"));
		int d = Main.pole_itemy[2, 0];
		Hra.Click("Test_1_0", 0.1f);
		Hra.Click("Button_bomb", 0.5f);
		Assert.True(Main.klikbomb && Hra.Shown("Button_hotoc3"));
		Assert.True(Host.Click("Test_0_0"));
		Assert.Equal(1, Shake.shakeInt);
		Assert.NotNull(GameObject.Find("Blast(Clone)"));
		Assert.Equal(0, Main.bom);
		Assert.False(Main.klikbomb || Hra.Shown("Button_hotoc3"));
		Assert.Equal(0, Main.oznacene1);
		Hra.Wait(0.5f);
		string[] rows = Scene.Board().Split('\n');
		Assert.Equal("_.", rows[5].Substring(0, 2));
		Assert.Equal("__D", rows[6].Substring(0, 3));
		Assert.Equal('E', rows[1][5]);
		Hra.Click("Test_2_0", 0.1f);
		// Clicking D now selects it, so the bomb reset the selection.
		Assert.Equal(d, Main.oznacene1);
	}

	[Fact]
	public void TheFlameItemDoublesThePointsForTenSeconds()
	{
		Hra.Start();
		Hra.Click("Switch_score", 0.1f);
		Hra.Load(Hra.Layout("4,2,A 5,2,A 6,3,A 4,0,B 4,1,B 4,3,B 8,0,C 8,1,C 8,2,D 8,3,C"));
		// The flame item sits in the A match, so clearing it starts doubling.
		Main.flameitem = Main.pole_itemy[4, 2];
		Hra.Wait(0.5f);
		Assert.True(Main.bx2d);
		Assert.NotNull(GameObject.Find("Blast(Clone)"));
		Hra.Wait(0.5f);
		Assert.Contains("Score 90", Host.Labels);
		Hra.Wait(10);
		Assert.False(Main.bx2d);
		Hra.Click("Test_8_2", 0.1f);
		// Ten seconds on, this C match adds 30 undoubled, from 90 to 120.
		Hra.Click("Test_8_3", 1);
		Assert.Contains("Score 120", Host.Labels);
	}
}

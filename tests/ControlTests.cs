/*
 * Tests of the in-level buttons and the tutorial, driven through Hra. Each test starts a fresh run
 * with Hra.Play, clicks named scene objects and waits frames of 1/30 s. It then checks Main's
 * static fields, the board drawn by Scene.Board, the GUI labels of the last frame and the saved
 * PlayerPrefs. Main's state is static, so Hra.Start resets it, and the assembly runs tests one at
 * a time.
 */
using UnityEngine;
using Xunit;

public class ControlTests
{
	[Fact]
	public void RestartBringsTheSameLayoutAFullClockAndTheCharges()
	{
		Hra.Play(1, 0);
		Hra.Click("Switch_score", 0.1f);
		Hra.Click("Button_bomb", 0.5f);
		Hra.Click("Test_2_1", 3);
		Hra.Click("Button_restart", 0.4f);
		// Restart must bring back exactly layout 1_0, undoing the bomb and the clicks made before
		// it, with a full 60 on the clock and the score at 0.
		Assert.Equal(Hra.Rows(LevelSelector.LoadLevel(1, 0)), Scene.Board());
		Assert.Equal(new[] { "Time 60", "Score 0" }, Host.Labels);
		Assert.Equal(new[] { 1, 1, 1 }, new[] { Main.cas, Main.mana, Main.bom });
	}

	[Fact]
	public void NextPlaysTheNextLevelOnlyWhenItIsOpenAndGoldSuffices()
	{
		// DeleteAll clears the settings in memory, so keepPrefs carries only LVL1_1 = 1 into the
		// run, the key that the test name treats as the open next level.
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("LVL1_1", 1);
		Hra.Play(1, 0, gold: 0, keepPrefs: true);
		Hra.Click("Button_next", 0.5f);
		Assert.True(Hra.Shown("Need"));
		Assert.True(Main.audioNeed.isPlaying);
		Assert.Equal(0, Main.HramLevel);
		Assert.Equal(Hra.Rows(LevelSelector.LoadLevel(1, 0)), Scene.Board());

		// With two gold, Next moves HramLevel to 1 and builds layout 1_1. A second Next stays at
		// 1, with no key saved for 1_2, and shows no Need popup.
		Hra.Play(1, 0, gold: 2, keepPrefs: true);
		Hra.Click("Button_next", 1);
		Assert.Equal(1, Main.HramLevel);
		Assert.Equal(Hra.Rows(LevelSelector.LoadLevel(1, 1)), Scene.Board());
		Hra.Click("Button_next", 1);
		Assert.Equal(1, Main.HramLevel);
		Assert.False(Hra.Shown("Need"));
	}

	[Fact]
	public void MenuTakesTheBoardAwayAndBringsBackTheWorldsButtons()
	{
		Hra.Play(1, 0);
		Hra.Click("Button_menu", 1);
		Assert.Equal(0, Main.stavhry);
		Assert.Null(GameObject.Find("Hex_0_0"));
		Assert.NotNull(GameObject.Find("Lvl_14"));
		Assert.True(Hra.Shown("Button_close_vyber"));
		Hra.Click("Button_close_vyber", 3);
		Assert.Null(GameObject.Find("Lvl_0"));
	}

	[Fact]
	public void PauseFadesTheBoardStopsTheClockAndThePowerUps()
	{
		Hra.Play(1, 0);
		Hra.Click("Button_pause", 1);
		Assert.Contains("Pause", Host.Labels);
		// An alpha of 0 on a cell's material is how the board is faded while paused.
		Assert.Equal(0, GameObject.Find("Hex_0_0").renderer.material.color.a);
		// The clock label is read during the pause. A power-up click must neither switch casActive
		// on nor move the clock, while after resuming the label changes within two seconds.
		string paused = Hra.Clock();
		Hra.Click("Button_cas", 3);
		Assert.False(Main.casActive);
		Assert.Equal(paused, Hra.Clock());
		Hra.Click("Button_pause", 2);
		Assert.DoesNotContain("Pause", Host.Labels);
		Assert.NotEqual(paused, Hra.Clock());
	}

	[Fact]
	public void TheTutorialPulsesAnItemThenItsPartnerAndEndsWithTheSwap()
	{
		Hra.Play(1, 0);
		Assert.True(Main.TutOnOff);
		int first = Main.Tutitem;
		ItemSkript item = GameObject.Find("Item_" + first).GetComponent<ItemSkript>();
		bool pulsed = false;
		// There are 40 frames of 1/30 s, about 1.33 s. zvec is read after every frame, so a pulse
		// seen in any frame counts.
		for (int n = 0; n < 40; n++)
		{
			Hra.Wait(1 / 30f);
			pulsed |= item.zvec;
		}
		Assert.True(pulsed);
		(int i, int j) = Hra.Cell(first);
		Hra.Click("Test_" + i + "_" + j, 0.1f);
		Assert.NotEqual(first, Main.Tutitem);
		(int x, int y) = Hra.Cell(Main.Tutitem);
		Hra.Click("Test_" + x + "_" + y, 1);
		Assert.False(Main.TutOnOff);
		Assert.Equal(1, PlayerPrefs.GetInt("TUTORIAL", 0));
		Assert.NotEqual(Hra.Rows(LevelSelector.LoadLevel(1, 0)), Scene.Board());

		Hra.Click("Button_restart", 1);
		Assert.False(Main.TutOnOff);
	}

	[Fact]
	public void AClickOnAnyOtherItemEndsTheTutorial()
	{
		Hra.Play(1, 0);
		(int i, int j) = Hra.Cell(Main.Tutitem);
		// The clicked cell can never be the tutorial item's own. For an item in column 0, such as
		// (0, 3), Test_8_0 is clicked; otherwise Test_0_0 is.
		Hra.Click(i == 0 ? "Test_8_0" : "Test_0_0", 0.5f);
		Assert.False(Main.TutOnOff);
		Assert.Equal(1, PlayerPrefs.GetInt("TUTORIAL", 0));
	}
}

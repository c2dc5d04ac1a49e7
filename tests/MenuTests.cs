/*
 * Tests of the start menu. They cover the saved settings and gold read at start, the world and
 * level buttons with their locks and gold checks, the switches, the help pages and the
 * decorations. Console output is captured with Hra.Output to see the banner and URL messages.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void StartReadsTheSavedSettingsTheGoldAndTheBannerSetting()
	{
		// Gold is set to 5 for this run only. The second Start keeps the SOUND switch and the ADS
		// = 0 set by hand, while the store is set back to 0 gold.
		string output = Hra.Output(() => Hra.Start(gold: 5));
		Assert.Contains("banner shown", output);
		Assert.Equal(5, Main.Golds);
		Hra.Click("Switch_sound", 0.1f);
		Assert.False(Main.SETTING_Sound);
		PlayerPrefs.SetInt("ADS", 0);

		output = Hra.Output(() => Hra.Start(keepPrefs: true));
		Assert.Contains("banner hidden", output);
		Assert.Equal(0, Main.Golds);
		Assert.False(Main.SETTING_Sound);
		Assert.True(Main.SETTING_Music);
		Hra.Click("Switch_sound", 0.1f);
		Assert.True(Main.SETTING_Sound);
		Assert.Equal(1, PlayerPrefs.GetInt("SOUND", 0));
	}

	[Fact]
	public void AChosenWorldShowsItsLevelButtonsUntilItIsClosed()
	{
		Hra.Start();
		Hra.Click("Vyber1", 3);
		Assert.Equal(1, Main.VybranyLevel);
		for (int i = 0; i < 15; i++)
		{
			Assert.NotNull(GameObject.Find("Lvl_" + i));
			Assert.NotNull(GameObject.Find("Cislo_" + i));
		}
		Hra.Click("Button_close_vyber", 3);
		Assert.Equal(0, Main.VybranyLevel);
		Assert.Null(GameObject.Find("Lvl_0"));
		Assert.Null(GameObject.Find("Cislo_14"));
	}

	[Fact]
	public void ALockedWorldShowsTheNeed2PopupThatFades()
	{
		Hra.Start();
		Hra.Click("Vyber2", 0.5f);
		Assert.True(Hra.Shown("Need2"));
		Assert.True(Main.audioNeed2.isPlaying);
		Hra.Wait(1);
		Assert.False(Hra.Shown("Need2"));
		Assert.Equal(0, Main.VybranyLevel);
	}

	[Theory]
	[InlineData(14, 0, 0, 0)]
	[InlineData(15, 1, 0, 0)]
	[InlineData(40, 1, 1, 0)]
	[InlineData(69, 1, 1, 0)]
	[InlineData(70, 1, 1, 1)]
	public void PadlocksCountTheSavedStarsAndWorldsOpenAt15_40And70(int stars, int world2, int world3, int world4)
	{
		PlayerPrefs.DeleteAll();
		// Three stars a level, fifteen levels a world, and each saved value is stars + 1. For 40
		// stars, n = 0..39 writes LVL1_0 to LVL1_12 as 4 and, at n = 39, LVL1_13 as 1 + min(3, 1)
		// = 2.
		for (int n = 0; n < stars; n += 3) PlayerPrefs.SetInt("LVL" + (n / 45 + 1) + "_" + n / 3 % 15, 1 + System.Math.Min(3, stars - n));
		Hra.Start(keepPrefs: true);
		Assert.Equal(stars, Main.pocet_hviezd);
		// Skip(1) drops index 0, so the entries compared are worlds 1 to 4, with world 1 always
		// open.
		Assert.Equal(new[] { 1, world2, world3, world4 }, Main.locklevel.Skip(1));
		// mam_hviezd counts up over frames. The wait given is 0.15 s a star plus 1 s, for example
		// 11.5 s for 70 stars.
		Hra.Wait(stars * 0.15f + 1);
		Assert.Equal(stars, Main.mam_hviezd);
		Hra.Click("Vyber2", 3);
		Assert.Equal(world2 == 1 ? 2 : 0, Main.VybranyLevel);
	}

	[Fact]
	public void SwitchesSetSoundMusicAndScoreAndTheirSecretSequenceFlipsTheBanner()
	{
		Hra.Start();
		Hra.Click("Switch_score", 0.1f);
		Assert.True(Main.Zobrazscore);
		Assert.True(Hra.Shown("Plane_Clear"));
		Hra.Click("Switch_score", 0.1f);
		Assert.False(Hra.Shown("Plane_Clear"));

		string output = Hra.Output(() =>
		{
			// Sound and music twice each, then three times each, then score four times, turns ADS
			// off. Five clicks leave sound and music off, and four leave the score switch as it
			// was.
			foreach ((string name, int times) in new[] { ("sound", 2), ("music", 2), ("sound", 3), ("music", 3), ("score", 4) })
				for (int n = 0; n < times; n++) Hra.Click("Switch_" + name, 0.1f);
		});
		Assert.False(Main.SETTING_ADS);
		Assert.Equal(0, PlayerPrefs.GetInt("ADS", 1));
		Assert.Contains("banner hidden", output);
		Assert.False(Main.SETTING_Sound);
		Assert.Equal(0, PlayerPrefs.GetInt("SOUND", 1));
		Assert.False(Main.SETTING_Music);
		Assert.Equal(0, PlayerPrefs.GetInt("MUSIC", 1));
	}

	[Fact]
	public void HelpWalksThroughItsThreePages()
	{
		Hra.Start();
		Hra.Click("Button_help", 1);
		Assert.True(Hra.Shown("Help1"));
		Hra.Click("Help1", 0.1f);
		Assert.False(Hra.Shown("Help1"));
		Assert.True(Hra.Shown("Help2"));
		Hra.Click("Help2", 0.1f);
		Assert.True(Hra.Shown("Help3"));
		Hra.Click("Help3", 0.1f);
		Assert.False(Hra.Shown("Help1") || Hra.Shown("Help2") || Hra.Shown("Help3"));
	}

	[Fact]
	public void TheFpsTextTheStudioLinkAndTheDecorationsRunWithoutErrors()
	{
		string output = Hra.Output(() =>
		{
			Hra.Start();
			Hra.Wait(2);
			Hra.Click("Banner", 0.1f);
		});
		// Two seconds of 1/30 s frames give the FPS text 30 fps. The Banner click must print an
		// OpenURL line, and no Exception line may appear.
		Assert.Equal("30 fps", GameObject.Find("FPS").GetComponent<GUIText>().text);
		Assert.Contains("OpenURL http", output);
		Assert.DoesNotContain("Exception", output);
	}

	[Fact]
	public void ALevelButtonOtherThanTheFirstNeedsTwoGold()
	{
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("LVL1_1", 1);
		Hra.Play(1, 1, gold: 0, keepPrefs: true);
		// A refusal shows as either need = 1 or the Need popup still shown; the board is not built
		// and stavhry stays 0.
		Assert.True(Main.need == 1 || Hra.Shown("Need"));
		Assert.True(Main.audioNeed.isPlaying);
		Assert.Equal(0, Main.stavhry);
		Assert.Null(GameObject.Find("Hex_0_0"));

		// With two gold the same button opens the level in stavhry 5 with layout 1_1.
		Hra.Play(1, 1, gold: 2, keepPrefs: true);
		Assert.Equal(5, Main.stavhry);
		Assert.Equal(Hra.Rows(LevelSelector.LoadLevel(1, 1)), Scene.Board());
	}
}

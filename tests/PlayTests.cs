/*
 * Tests of play on the board: swaps, selection, runs that clear, falling and spawning, and the end
 * of a level with its stars. Most build a board with Hra.Layout and Hra.Load, where cell "i,j,c"
 * is column i and row j.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayTests
{
	[Fact]
	public void ALevelIsPlayedFromItsButtonAndASwapClearsARunThatIsRefilled()
	{
		Hra.Play(1, 0);
		string layout = LevelSelector.LoadLevel(1, 0);
		Assert.Equal(Hra.Rows(layout), Scene.Board());
		Hra.Click("Switch_score", 0.1f);
		// The first click selects 2_1 and shows Mark_1. The second, on its neighbour 2_2, swaps
		// them.
		Hra.Click("Test_2_1", 0.1f);
		Assert.NotNull(GameObject.Find("Mark_1"));
		Hra.Click("Test_2_2", 3);
		Assert.NotEqual(Hra.Rows(layout), Scene.Board());
		// After 3 s the cleared run has been refilled: no empty '_' is left, each letter is a type
		// of the layout, and the score is at least 30.
		Assert.DoesNotContain('_', Scene.Board());
		Assert.All(Scene.Board().Where(char.IsLetter), c => Assert.Contains(c, layout.ToUpper()));
		Assert.True(int.Parse(Host.Labels.Single(l => l.StartsWith("Score ")).Substring(6)) >= 30);
	}

	[Fact]
	public void ASecondClickOnACellThatIsNoNeighbourMovesTheSelection()
	{
		Hra.Play(1, 0);
		Hra.Click("Test_2_1", 0.1f);
		// 6_5 is not next to 2_1, so nothing swaps and the selection moves to 6_5.
		Hra.Click("Test_6_5", 1);
		Assert.Equal(Hra.Rows(LevelSelector.LoadLevel(1, 0)), Scene.Board());
		Assert.Equal((6, 5), Hra.Cell(Main.oznacene1));
	}

	[Fact]
	public void ASlideEndsUnturnedAndAClickOnItsCellLeavesNoStaleMarkForALaterSwap()
	{
		Hra.Start();
		Hra.Load(Hra.Layout("0,0,A 1,0,B 1,1,C 5,0,D"));
		int a = Main.pole_itemy[0, 0], c = Main.pole_itemy[1, 1], d = Main.pole_itemy[5, 0];
		Hra.Click("Test_0_0", 0.1f);
		// A wait of 0 runs no frame, so 1_0 gets two clicks with no frame between them. The later
		// 5_0 and 1_1 clicks are not neighbours and must move neither item.
		Hra.Click("Test_1_0", 0);
		Hra.Click("Test_1_0", 1);
		Assert.Equal(0f, GameObject.Find("Item_" + a).transform.rotation.z, 3);
		Hra.Click("Test_5_0", 0.1f);
		Hra.Click("Test_1_1", 1);
		Assert.Equal((1, 1), Hra.Cell(c));
		Assert.Equal((5, 0), Hra.Cell(d));
	}

	/// <summary>
	/// The first three cases are straight runs of three and clear to 0 A. Three A cells in a bent
	/// shape, or two with a gap to a third, stay as all 3.
	/// </summary>
	[Theory]
	[InlineData("0,0,A 0,1,A 0,2,A", 0)]
	[InlineData("0,0,A 1,0,A 2,1,A", 0)]
	[InlineData("0,1,A 1,0,A 2,0,A", 0)]
	[InlineData("0,0,A 0,1,A 1,1,A", 3)]
	[InlineData("0,0,A 0,1,A 0,3,A", 3)]
	public void OnlyAStraightRunOfThreeAlongAHexAxisClears(string cells, int left)
	{
		Hra.Start();
		Hra.Load(Hra.Layout(cells));
		Hra.Wait(1);
		Assert.Equal(left, Scene.Board().Count(c => c == 'A'));
	}

	[Fact]
	public void AnItemFallsStraightDownElseFromAnUpperDiagonalNeighbour()
	{
		Hra.Start();
		Hra.Load(Hra.Layout("0,0,1 0,1,A 1,0,B 2,0,1"));
		Hra.Wait(1);
		// A at (0, 1) drops straight to the empty floor (0, 0). The empty (2, 0), which has
		// nothing above it, takes B from (1, 0), leaving (0, 1) and (1, 0) as '_'.
		Assert.Equal(".........\n.........\n.........\n.........\n.........\n_........\nA_B......\n", Scene.Board().Replace("\r", ""));
	}

	[Fact]
	public void RandomSpawnsTakeOnlyTheTypesOfTheLayout()
	{
		Hra.Start();
		// Column 1 is a spawner (code 2) at row 6 over six floor cells. With only A and C on the
		// board, every item must have somtyp 0 or 2, and at least 9 items (7 + 2) must be there.
		Hra.Load(Hra.Layout("1,6,2 1,5,1 1,4,1 1,3,1 1,2,1 1,1,1 1,0,1 8,0,A 8,2,C"));
		Hra.Wait(5);
		ItemSkript[] items = Object.FindObjectsOfType(typeof(ItemSkript)).Cast<ItemSkript>().ToArray();
		Assert.True(items.Length >= 9);
		Assert.All(items, item => Assert.Contains(item.somtyp, new byte[] { 0, 2 }));
	}

	[Fact]
	public void TheEndGivesStarsKeepsTheBestAndOneStarOpensTheNextLevel()
	{
		Hra.Start();
		Main.VybranyLevel = 1;
		// n / 7 and n % 7 fill columns 0 to 4 with A, ending at n = 34, cell "4,6,A". After the 60
		// s clock one star is given: Lvl[0, 0] = 2, level 1_1 opens, and LVL1_1 = 1 is saved.
		Hra.Load(Hra.Layout(string.Join(" ", Enumerable.Range(0, 35).Select(n => n / 7 + "," + n % 7 + ",A"))));
		Hra.Wait(61);
		Assert.Contains("Stars 1", Host.Labels);
		Assert.Equal(new[] { 2, 1, 0 }, new[] { Main.Lvl[0, 0], Main.Lvl[0, 1], Main.Lvl[0, 2] });
		Assert.Equal(1, PlayerPrefs.GetInt("LVL1_1", 0));
		Assert.Equal(1, Main.pocet_hviezd);

		// A second run of the same level with 0 stars leaves the saved best at LVL1_0 = 2.
		Hra.Load(Hra.Layout(""));
		Hra.Wait(61);
		Assert.Contains("Stars 0", Host.Labels);
		Assert.Equal(2, PlayerPrefs.GetInt("LVL1_0", 0));
	}

	[Fact]
	public void NoStarOpensNoLevel()
	{
		Hra.Start();
		Main.VybranyLevel = 1;
		Hra.Load(Hra.Layout("0,0,A"));
		Hra.Wait(61);
		Assert.True(Main.lvlend);
		// Lvl[0, 0] = 1 marks the level as played with no star, and the next level stays at 0.
		Assert.Equal(new[] { 1, 0 }, new[] { Main.Lvl[0, 0], Main.Lvl[0, 1] });
	}

	[Fact]
	public void AWideScreenPlaysTheWidth11Layout()
	{
		// 1280x720 is wider than the default 1024x768, and layout 1_0 is played 11 columns wide.
		Hra.Start(width: 1280, height: 720);
		Hra.Click("Vyber1", 3);
		Hra.Click("Lvl_0", 1);
		Assert.Equal(11, Main.stlpec);
		Assert.Equal(Hra.Rows(LevelSelector.LoadLevel(1, 0)), Scene.Board());
	}
}

/*
 * Tests of the level editor: its tools, the exported layout string copied to
 * GUIUtility.systemCopyBuffer, and playing an edited board.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class EditorTests
{
	[Fact]
	public void TheEditorsToolsChangeTheExportedBoard()
	{
		Hra.Start();
		Hra.Click("Button_editor", 1);
		Assert.Equal(10, Main.stavhry);
		// The empty editor board is 7 rows of 9 '_' cells. The export is a leading '1' and 63 cell
		// codes, with cell (i, j) at index 1 + i * 7 + j.
		Assert.Equal(string.Concat(Enumerable.Repeat("_________\n", 7)), Scene.Board());
		Hra.Click("Button_export");
		Assert.Equal("1" + new string('1', 63), GUIUtility.systemCopyBuffer);

		Hra.Click("Button_floor");
		Hra.Click("Test_0_0", 0.1f);
		Hra.Click("Button_spawner");
		Hra.Click("Test_1_6", 0.1f);
		Hra.Click("Button_rotator");
		Hra.Click("Test_4_3", 0.1f);
		Hra.Click("Test_4_4", 0.1f);
		// Two rotator clicks on 4_4 leave it as it was, while 4_3 becomes code 3. Hra.Rows draws
		// that as '#' in printed row 3 (j = 3), column 4.
		Hra.Click("Test_4_4", 0.1f);
		Hra.Click("Button_export");
		char[] expected = ("1" + new string('1', 63)).ToCharArray();
		expected[1 + 0 * 7 + 0] = '0';
		expected[1 + 1 * 7 + 6] = '2';
		expected[1 + 4 * 7 + 3] = '3';
		Assert.Equal(new string(expected), GUIUtility.systemCopyBuffer);
		Assert.Equal('#', Scene.Board().Split('\n')[3][4]);
	}

	[Fact]
	public void AnEditedBoardSpawnsIsPlayedAndSavesNoProgress()
	{
		Hra.Start();
		Hra.Click("Button_editor", 1);
		Hra.Click("Button_spawner");
		Hra.Click("Test_1_6", 0.1f);
		Hra.Click("Button_syp", 1);
		Hra.Click("Button_export");
		// Index 14 is cell (1, 6), the spawner (1 + 7 + 6). After Button_syp it exports a
		// lowercase letter; after Play, index 8, cell (1, 0), holds an uppercase one.
		Assert.InRange(GUIUtility.systemCopyBuffer[14], 'a', 'g');
		Hra.Click("Button_play", 2);
		Assert.Equal(5, Main.stavhry);
		Hra.Click("Button_export");
		Assert.InRange(GUIUtility.systemCopyBuffer[8], 'A', 'G');
		Hra.Click("Button_syp", 1);
		int items = Object.FindObjectsOfType(typeof(ItemSkript)).Length;
		Hra.Wait(60);
		Assert.True(Main.lvlend);
		Assert.True(Object.FindObjectsOfType(typeof(ItemSkript)).Length <= items);
		// A board played from the editor saves no result for level 1_0.
		Assert.Equal(-1, PlayerPrefs.GetInt("LVL1_0", -1));
	}

	[Fact]
	public void ALoadedLayoutExportsAsTheSameString()
	{
		Hra.Start();
		string layout = LevelSelector.LoadLevel(2, 0);
		Hra.Load(layout);
		Hra.Click("Button_export");
		Assert.Equal(layout, GUIUtility.systemCopyBuffer);
	}
}

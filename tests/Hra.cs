// Test helper: starts the game as the example does, runs frames and builds boards through Main's loader.
using System;
using System.IO;
using System.Linq;
using System.Text;
using com.soomla.unity;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Hra
{
	/// <summary>
	/// A fresh run with the given gold in the store; keepPrefs keeps the saved settings of the last run.
	/// </summary>
	public static void Start(int gold = 0, bool keepPrefs = false, int width = 1024, int height = 768)
	{
		Host.Clear();
		if (!keepPrefs) PlayerPrefs.DeleteAll();
		Screen.width = width;
		Screen.height = height;
		Main.stavhry = Main.VybranyLevel = Main.HramLevel = Main.loadlvl = Main.need = Main.need2 = Main.Helpik = Main.toggleAds = 0;
		Main.Zobrazscore = false;
		GUIUtility.systemCopyBuffer = "";
		UnityEngine.Random.seed = 1;
		StoreController.Initialize(new TSInAppAssets());
		StoreInventory.GiveItem(TSInAppAssets.GOLD_CURRENCY_ITEM_ID, gold - StoreInventory.GetItemBalance(TSInAppAssets.GOLD_CURRENCY_ITEM_ID));
		Scene.Build();
		Wait(0.1f);
	}

	/// <summary>
	/// World and level chosen by their buttons, as a player does.
	/// </summary>
	public static void Play(int world, int level, int gold = 0, bool keepPrefs = false)
	{
		Start(gold, keepPrefs);
		Click("Vyber" + world, 3);
		Click("Lvl_" + level, 1);
	}

	public static void Wait(float seconds)
	{
		for (int n = (int)Math.Round(seconds * 30); n > 0; n--) Host.Frame(1 / 30f);
	}

	public static void Click(string name, float wait = 0.5f)
	{
		Assert.True(Host.Click(name), "nothing to click: " + name);
		Wait(wait);
	}

	public static string Output(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try { action(); }
		finally { Console.SetOut(console); }
		return output.ToString();
	}

	/// <summary>
	/// A width-9 layout of floor 0 but for the given cells, written "i,j,c" with spaces between.
	/// </summary>
	public static string Layout(string cells)
	{
		char[] layout = ("1" + new string('0', 63)).ToCharArray();
		foreach (string[] cell in cells.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(c => c.Split(',')))
			layout[1 + int.Parse(cell[0]) * 7 + int.Parse(cell[1])] = cell[2][0];
		return new string(layout);
	}

	/// <summary>
	/// Loads a layout as a level button does, and runs the frame that builds it.
	/// </summary>
	public static void Load(string layout)
	{
		GameObject.Find("Main Camera").GetComponent<Main>().NewButtonLevel();
		Main.stlvl = layout;
		Main.loadlvl = 1;
		Host.Frame(1 / 30f);
	}

	/// <summary>
	/// A layout as Scene.Board prints it.
	/// </summary>
	public static string Rows(string layout)
	{
		int width = (layout.Length - 1) / 7;
		StringBuilder rows = new StringBuilder();
		for (int j = 6; j >= 0; j--)
		{
			for (int i = 0; i < width; i++)
			{
				char c = layout[1 + i * 7 + j];
				rows.Append(c == '0' ? '.' : c == '3' ? '#' : c == '1' || c == '2' ? '_' : char.ToUpper(c));
			}
			rows.AppendLine();
		}
		return rows.ToString();
	}

	public static (int, int) Cell(int item)
	{
		for (int i = 0; i < Main.stlpec; i++)
			for (int j = 0; j < Main.riadok; j++)
				if (Main.pole_itemy[i, j] == item) return (i, j);
		throw new ArgumentException("no item " + item + " on the board");
	}

	public static string Clock()
	{
		return Host.Labels.Single(l => l.StartsWith("Time "));
	}

	public static bool Shown(string name)
	{
		return GameObject.Find(name).renderer.enabled;
	}
}

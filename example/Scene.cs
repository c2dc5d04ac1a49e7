// The host's part: what the game's scene file would hold, and the screen printed as text.
using System.Linq;
using System.Text;
using UnityEngine;

/// <summary>
/// Sets up the scene the game scripts expect and renders the screen as text for the host's command
/// loop. Build creates the objects and components that the scripts look up by name or by component
/// index, including the camera's audio sources, the prefabs Main instantiates, and the menu's
/// windows, padlocks, buttons and help panels. Board prints Main's static grids, and Show adds GUI
/// labels, GUI texts, the names of visible non-board objects and the clipboard.
/// </summary>
public static class Scene
{
	public static void Build()
	{
		GameObject camera = new GameObject("Main Camera");
		// 0 frozen, 1 need, 2 need2, 3 tick-tock, 4 click, 5 swap, 6 music
		for (int n = 0; n < 7; n++) camera.AddComponent<AudioSource>();
		// Main is added after the seven audio sources because Main.Start picks them from
		// GetComponents<AudioSource>() by index 0 to 6, so their number and order must not change.
		Main main = camera.AddComponent<Main>();
		camera.AddComponent<GoogleMobileAdsScript>();
		camera.AddComponent<Shake>();

		main.hexPrefab = Prefab("Hex", false);
		main.hexPrefab.AddComponent<HexSkript>();
		main.testPrefab = Host.Prefab("Test");
		main.testPrefab.AddComponent<Collider>();
		main.testPrefab.AddComponent<TestSkript>().markPrefab = Prefab("Mark", false);
		main.itemPrefab = Prefab("Item", true);
		main.itemPrefab.AddComponent<ItemSkript>();
		main.blastPrefab = Prefab("Blast", false);
		main.blastPrefab.AddComponent<Anim>();
		main.scorePrefab = Prefab("Score", false);
		main.scorePrefab.AddComponent<LevelButtonSkript>().hitscore = true;
		main.buttonPrefab = Prefab("Level", true);
		Hupacka button = main.buttonPrefab.AddComponent<Hupacka>();
		button.Button = true;
		button.Okno = false;
		main.cisloPrefab = Prefab("Number", false);
		main.cisloPrefab.AddComponent<LevelButtonSkript>();

		for (int w = 1; w <= 4; w++)
		{
			GameObject window = Add("Vyber" + w, true);
			// Windows sit 4 units apart: w = 1 gives x -6, and w = 4 gives x 6.
			window.transform.position = new Vector3(-10 + 4 * w, -2, -1);
			window.AddComponent<AudioSource>();
			window.AddComponent<Hupacka>().SomLevel = w;
		}
		// These are the same thresholds Main.Prepocitaj uses to open worlds 2, 3 and 4; padlock n
		// is named Zamok(n + 2).
		int[] stars = { 15, 40, 70 };
		for (int n = 0; n < 3; n++)
		{
			GameObject padlock = Add("Zamok" + (n + 2), false);
			padlock.AddComponent<AudioSource>();
			padlock.AddComponent<Odomykac>().lockednum = stars[n];
		}
		Add("Button_close_vyber", true).AddComponent<AnimButton>().typ = 100;
		GameObject plane = Add("Plane_Clear", true);
		// The plane starts hidden and not clickable; Main.BackToMenu turns both on when
		// Zobrazscore is set.
		plane.renderer.enabled = false;
		plane.collider.enabled = false;
		string[] switches = { "Switch_sound", "Switch_music", "Switch_score" };
		for (int n = 0; n < 3; n++)
		{
			AnimButton s = Add(switches[n], true).AddComponent<AnimButton>();
			s.switchik = true;
			s.SwitchType = n + 1;
		}
		string[] buttons = { "help", "editor", "restart", "next", "menu", "pause", "cas", "mana", "bomb", "floor", "spawner", "rotator", "export", "play", "syp" };
		// The values pair with buttons by index, so Button_restart gets 501 and Button_play gets
		// 1; both arrays must keep the same length and order.
		int[] types = { 512, 200, 501, 503, 500, 510, 20, 21, 22, 10, 11, 14, 2, 1, 12 };
		for (int n = 0; n < buttons.Length; n++) Add("Button_" + buttons[n], true).AddComponent<AnimButton>().typ = types[n];
		// Main finds Button_hotoc1 to Button_hotoc3 by name, already in NewButtonLevel called from
		// Start, so these must exist when Main starts.
		for (int n = 1; n <= 3; n++) Add("Button_hotoc" + n, false).renderer.enabled = false;
		Add("Hex2_", false).AddComponent<Anim>().killhim = false;
		ParticleSkript fire = Add("FireItem", false).AddComponent<ParticleSkript>();
		fire.GameType = 50;
		fire.SelectLevelReaction = false;
		ParticleSkript orbit = Add("Orbit", false).AddComponent<ParticleSkript>();
		orbit.GameType = 100;
		orbit.SelectLevelReaction = false;
		for (int n = 1; n <= 3; n++)
		{
			GameObject help = Add("Help" + n, true);
			help.AddComponent<AudioSource>();
			help.AddComponent<HelpScript>().help_number = n;
		}
		Add("Need", false).AddComponent<GoodBadScript>().typ = 0;
		Add("Need2", false).AddComponent<GoodBadScript>().typ = 1;
		Add("Double", false).AddComponent<DoubleSkript>();
		GameObject fps = new GameObject("FPS");
		fps.AddComponent<GUIText>();
		fps.AddComponent<FPSCounter>();
		Add("Banner", true).AddComponent<BannerClick>();
		Add("Strom", false).AddComponent<StromSkript>();
		Add("Spinner", false).AddComponent<PernamentRotation>();
		Add("Logo", false).AddComponent<RendererTrue>();
		Add("Menu_particles", false).AddComponent<ParticleSkript>();
	}

	static GameObject Add(string name, bool clickable)
	{
		GameObject g = new GameObject(name);
		// Show lists an object only while this Renderer is enabled.
		g.AddComponent<Renderer>();
		if (clickable) g.AddComponent<Collider>();
		return g;
	}

	static GameObject Prefab(string name, bool clickable)
	{
		GameObject g = Host.Prefab(name);
		g.AddComponent<Renderer>();
		if (clickable) g.AddComponent<Collider>();
		return g;
	}

	/// <summary>
	/// The board, rows from top to bottom: . floor 0, # rotator, A-J an item's type, _ an empty cell.
	/// </summary>
	public static string Board()
	{
		// Hex_0_0 exists only after Main.PostavPlochu has built a board, so the menu prints no
		// grid.
		if (GameObject.Find("Hex_0_0") == null) return "";
		StringBuilder s = new StringBuilder();
		// The top row comes first, because j counts down from riadok - 1.
		for (int j = Main.riadok - 1; j >= 0; j--)
		{
			for (int i = 0; i < Main.stlpec; i++)
			{
				// Floors 0 and 3 take precedence over any item; otherwise an item prints its type
				// as a letter, type 2 giving C, and an empty floor 1 or 2 cell prints _.
				if (Main.pole_podlaha[i, j] == 0) s.Append('.');
				else if (Main.pole_podlaha[i, j] == 3) s.Append('#');
				else if (Main.pole_itemy[i, j] != 0) s.Append((char)('A' + Main.pole_typ[i, j]));
				else s.Append('_');
			}
			s.AppendLine();
		}
		return s.ToString();
	}

	/// <summary>
	/// The screen: board, GUI labels, GUI texts, the other objects whose renderer is on, the clipboard.
	/// </summary>
	public static string Show()
	{
		StringBuilder s = new StringBuilder(Board());
		foreach (string label in Host.Labels) s.AppendLine(label);
		foreach (GUIText text in UnityEngine.Object.FindObjectsOfType(typeof(GUIText))) s.AppendLine(text.text);
		string[] board = { "Hex_", "Test_", "Item_" };
		// Hex, test and item objects are left out because Board already draws them.
		s.AppendLine("shown: " + string.Join(" ", Host.Objects.Where(g => g.renderer != null && g.renderer.enabled && !board.Any(g.name.StartsWith)).Select(g => g.name)));
		if (GUIUtility.systemCopyBuffer != "") s.AppendLine("clipboard: " + GUIUtility.systemCopyBuffer);
		return s.ToString() + "\n";
	}
}

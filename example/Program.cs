// The host's part: starts the game and reads commands from standard input:
// click NAME, wait SECONDS (frames of 1/30 s, then the screen), show.
using System;
using System.Globalization;
using UnityEngine;

if (args.Length > 0)
{
	string[] size = args[0].Split('x');
	Screen.width = int.Parse(size[0]);
	Screen.height = int.Parse(size[1]);
}
Scene.Build();
Host.Frame(1 / 30f);
Console.Write(Scene.Show());
string line;
while ((line = Console.ReadLine()) != null)
{
	string[] words = line.Trim().Split(' ', 2);
	if (words[0] == "click" && words.Length == 2)
	{
		if (!Host.Click(words[1])) Console.WriteLine("nothing to click: " + words[1]);
	}
	else if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
	{
		for (int n = (int)Math.Round(seconds * 30); n > 0; n--) Host.Frame(1 / 30f);
		Console.Write(Scene.Show());
	}
	else if (words[0] == "show") Console.Write(Scene.Show());
	else if (words[0] != "") Console.WriteLine("commands: click NAME, wait SECONDS, show");
}
PlayerPrefs.Save();

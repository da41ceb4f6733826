// play: starts the game as Unity would, then reads input lines from standard input (see Host.Run)
// and prints what the screen shows after each; at the end of input the game quits. The loading
// screen plays on its own first, frame by frame.
// dotnet run --project play -- [--version PC|Mac|Iphone|Ipad|Android] [--prefs FILE]
using System;
using UnityEngine;

static class Program
{
	static void Main(string[] args)
	{
		string version = "PC", prefs = null;
		for (int i = 0; i + 1 < args.Length; i += 2)
			if (args[i] == "--version")
				version = args[i + 1];
			else if (args[i] == "--prefs")
				prefs = args[i + 1];
		Host.Boot(version, prefs);
		Console.WriteLine("started " + version + " " + Screen.width + "x" + Screen.height + ": " + Host.ScreenShows());
		while (Engine.running.Count + Engine.starting.Count > 0 || Time.time == 0)
			Console.WriteLine(Host.Run("1"));
		string line;
		while ((line = Console.ReadLine()) != null)
			Console.WriteLine(Host.Run(line));
		Engine.Quit();
	}
}

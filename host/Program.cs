// Stands in for the Unity player: loads scene 0, then the scenes the scripts ask for, runs the
// player loop (stubs/UnityEngine.cs, Player) and takes typed commands on standard input, one a line.
using System;
using UnityEngine;

namespace Host
{
	public static class Program
	{
		public static void Main()
		{
			Game game = new Game();
			game.Boot(Console.Out);
			string line;
			while (!Player.Quit && (line = Console.ReadLine()) != null)
			{
				// Piped input is not shown on the terminal, so it is echoed before its output.
				if (Console.IsInputRedirected)
					Console.WriteLine("> " + line);
				game.Execute(line, Console.Out);
			}
		}
	}
}

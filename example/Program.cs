// Starts the game on a 1280 x 720 screen and plays the commands typed on standard input.
using System;

public static class Program
{
	public static void Main ()
	{
		new Player(Console.Out).Run(Console.In);
	}
}

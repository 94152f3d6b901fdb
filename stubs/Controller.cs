// A plain stand-in for the game controller that loads the bot: only the members the bot uses.
using System;
using System.Collections.Generic;

namespace Amazons
{
	public class Point
	{
		public int X, Y;

		public Point (int x, int y)
		{
			X = x;
			Y = y;
		}
	}

	public class Pawn
	{
		public int ID;
		public Point Position;
	}

	public class Move
	{
		public int ID;
		public Point MoveTo, ShootTo;
	}

	public class Game
	{
		public int Width, Height;
	}

	public class Player
	{
		public List<Pawn> Pawns = new List<Pawn> ();
		public Game GameInstance = new Game ();
		List<List<int>> board = new List<List<int>> ();

		/// <summary>
		/// Row x is board[x]: '.' a free square, 'A' a pawn of this player, any other character a taken square.
		/// </summary>
		public Player (params string[] rows)
		{
			GameInstance.Width = rows.Length;
			GameInstance.Height = rows [0].Length;
			for (int x = 0; x < rows.Length; ++x) 
			{
				board.Add (new List<int> ());
				for (int y = 0; y < rows [x].Length; ++y) 
				{
					board [x].Add (rows [x] [y] == '.' ? 0 : 1);
					if (rows [x] [y] == 'A')
						Pawns.Add (new Pawn { ID = Pawns.Count, Position = new Point (x, y) });
				}
			}
		}

		public List<List<int>> GetBoard_Simple ()
		{
			return board;
		}
	}
}

namespace AmazonAIBase
{
	using Amazons;

	public abstract class AIBase
	{
		public string StudentName;
		public Player Owner;
		protected Random rand;

		public abstract Move YourTurn ();
	}
}

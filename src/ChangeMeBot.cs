using System;
using System.Collections.Generic;

namespace AmazonsAI
{
	using AmazonAIBase;
	using Amazons;

	/// <summary>
	/// This is the default bot.
	/// </summary>
	public class ChangeMeBot : AIBase
	{
		public ChangeMeBot ()
		{
			StudentName = "ChangeMe Bot";
			rand = new Random ();
		}

		/// <summary>
		/// Called by controller, gets called when its your turn, the bot is required to select a tile to move to a tile.
		/// After that a arrow will be shot.
		/// </summary>
		/// <returns>The turn.</returns>
		public override Move YourTurn ()
		{
			Move returnMove = new Move ();
			List<List<int>> board = Owner.GetBoard_Simple ();
			foreach (Pawn pawn in Owner.Pawns) 
			{
				for (int i = -1; i < 2; ++i) 
				{
					for (int j = -1; j < 2; ++j) 
					{
						// CheckInBounds returns true when the point lies on the board, so the
						// index check runs only for in-range squares; a value of 0 marks a free
						// square.
						if (CheckInBounds (new Point (pawn.Position.X + i, pawn.Position.Y + j)) && board [pawn.Position.X + i] [pawn.Position.Y + j] == 0) 
						{
							returnMove.ID = pawn.ID;
							returnMove.MoveTo = new Point (pawn.Position.X + i, pawn.Position.Y + j);
							// The arrow goes onto the square just left, which the move has freed.
							returnMove.ShootTo = new Point (pawn.Position.X, pawn.Position.Y);
							return returnMove;
						}
					}
				}
			}
			// Reached only when no pawn has a free neighbouring square.
			rand = new Random ();
			// Next's upper bound is exclusive, giving 0 to Count-1; the result is used both as the
			// move ID and as the list index.
			returnMove.ID = rand.Next (0, Owner.Pawns.Count);
			returnMove.MoveTo = new Point (Owner.Pawns [returnMove.ID].Position.X + 1, Owner.Pawns [returnMove.ID].Position.Y + 1);
			returnMove.ShootTo = new Point (Owner.Pawns [returnMove.ID].Position.X, Owner.Pawns [returnMove.ID].Position.Y); 
			return returnMove;
		}

		/// <summary>
		/// &&&&&&&&V NON-VIRTUAL METHODS V&&&&&&&&&
		/// </summary>
		/// <param name="point">Point.</param>
		private bool CheckInBounds(Point point)
		{
			if (point.X < Owner.GameInstance.Width && point.X >= 0 && point.Y < Owner.GameInstance.Height && point.Y >= 0)
			{
				return true;
			}
			return false;
		}
	}
}

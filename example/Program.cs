using System;
using Amazons;
using AmazonsAI;

// Does the controller's part for one turn: the board rows are the arguments.
ChangeMeBot bot = new ChangeMeBot { Owner = new Player (args) };
Move move = bot.YourTurn ();
Console.WriteLine ($"{bot.StudentName}: pawn {move.ID} to {move.MoveTo.X},{move.MoveTo.Y}, arrow to {move.ShootTo.X},{move.ShootTo.Y}");

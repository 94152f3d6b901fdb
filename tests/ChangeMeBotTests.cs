/*
 * Runs the bot for one turn on small hand-drawn boards and checks the chosen pawn, destination and
 * arrow square.
 */
using Amazons;
using AmazonsAI;
using Xunit;

public class ChangeMeBotTests
{
	static string Turn (params string[] rows)
	{
		Move move = new ChangeMeBot { Owner = new Player (rows) }.YourTurn ();
		// Row index becomes X, so in "A#." pawn 0 sits at 0,0.
		return $"{move.ID} {move.MoveTo.X},{move.MoveTo.Y} {move.ShootTo.X},{move.ShootTo.Y}";
	}

	[Fact]
	public void MovesToFirstFreeSquareAndShootsBack ()
	{
		Assert.Equal ("0 1,0 0,0", Turn ("A#.", "...", "..A"));
	}

	[Fact]
	public void PassesOverPawnWithNoFreeNeighbour ()
	{
		Assert.Equal ("1 1,2 2,2", Turn ("A#.", "##.", "..A"));
	}

	[Fact]
	public void StepsDiagonallyWhenNoPawnCanMove ()
	{
		Assert.Equal ("0 1,1 0,0", Turn ("A#", "##"));
	}
}

using System.Linq;
using Xunit;

public class BuildTests
{
	/// <summary>Move level 19 lives alone in sc01_init_move_class.level_19.cs, one piece of the merged partial class.</summary>
	[Fact]
	public void MoveLevel19FromItsOwnPieceOfTheInitClassFillsTheBoard()
	{
		using (var p = new Play("scene01", 1, (scenes, save) => { scenes.game_mode = 2; scenes.level_move = 19; }))
		{
			p.Do("wait 4");
			// Its top row, cells 30, 32 and 34 in colour 3, laid on the 16-wide board below the view's top.
			Assert.Equal(new[] { "fishka(Clone) -1.00 0.00 red 1.00", "fishka(Clone) -0.20 0.00 red 1.00", "fishka(Clone) 0.60 0.00 red 1.00" }, p.Shown("fishka(Clone)").Take(3));
			Assert.True(p.Shown("fishka(Clone)").Length > 20);
		}
	}
}

using System.Linq;
using Xunit;

public class BuildTests
{
	/// <summary>Move level 19 lives alone in sc01_init_move_class_2_2_1_0.cs, one piece of the merged partial class.</summary>
	[Fact]
	public void MoveLevel19FromItsOwnPieceOfTheInitClassFillsTheBoard()
	{
		using (var p = new Play("scene01", 1, (scenes, save) => { scenes.game_mode = 2; scenes.level_move = 19; }))
		{
			p.Do("wait 4");
			Assert.Equal(19, ManagerGlobaLFunc.PStrCurThrowScenes.level_move);
			Assert.True(p.Shown("fishka(Clone)").Length > 20);
		}
	}
}

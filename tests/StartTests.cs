/*
 * Smoke tests through Play: one checks the main menu's buttons and captions on screen, the other
 * starts each listed scene directly and runs it three seconds.
 */
using Xunit;

public class StartTests
{
	[Fact]
	public void MainMenuShowsItsButtonsWithTheirCaptions()
	{
		using (var p = new Play())
		{
			Assert.Equal("main_menu", p.Do("scene"));
			string screen = p.Do("screen");
			Assert.Contains("btn_hard_mm_title -2.60 1.10 \"Hard\" 1.00", screen);
			Assert.Contains("\"Move\"", screen);
		}
	}

	[Fact]
	public void EverySceneBuildsAndRunsWithoutAnException()
	{
		foreach (string scene in GameSession.SceneNames)
		{
			// Each scene gets a fresh save folder; disposing the run fails the test if the player
			// loop logged any exception.
			using (var p = new Play(scene))
			{
				p.Do("wait 3");
				Assert.Equal(scene, p.Do("scene"));
				Assert.NotEqual("", p.Do("screen"));
			}
		}
	}
}

// The rules and branches the jobs rest on.
using Xunit;

public class RuleTests
{
	/// <summary>
	/// Shared scene for the batting test: the pieces from Host.Numbers plus the named trigger and
	/// collider objects, with the ball script on delivery so its score and the shooter's count can
	/// be shown.
	/// </summary>
	const string Batting = Host.Numbers + @"
add 6
add 4
add ground
add batpoint
add wall1
add delivery Rigidbody AudioSource ball
";

	[Fact]
	public void ZonesCountOnlyAfterTheBatAndOnlyOnce()
	{
		string output = Host.Run(Batting + @"
trigger delivery 4
frame 3
show ball
collide delivery batpoint
collide delivery ground
trigger delivery 6
frame 3
show ball
trigger delivery 4
frame 20
trigger delivery wall1
trigger delivery wall1
show ball
show shooter
");
		// Splitting on the label leaves the text before the first show at index 0, so indexes 1 to
		// 3 are the three ball readings in order.
		string[] scores = output.Split("ball.score = ");
		// Zone 4 is entered before the bat collision, so the score stays 0.
		Assert.StartsWith("0", scores[1]);
		// Zone 6 entered after the ground contact still leaves 0.
		Assert.StartsWith("0", scores[2]);
		// The later zone 4 gives 4, and the two wall1 triggers that follow add nothing more.
		Assert.StartsWith("4", scores[3]);
		Assert.Contains("shooter.balllcount = 1", output);
	}

	[Fact]
	public void LevelsUnlockStrictlyAboveTheLimitButTheTourButtonDoesNotCheck()
	{
		// The second argument seeds score3 at 60, equal to the limit of 60, so the level click
		// must not unlock level 3.
		string output = Host.Run(@"
add lock1 lock
set lock1.lock.limitscore 60
set lock1.lock.score score3
add level3 Renderer AudioSource selece_lev
set level3.selece_lev.limitscore 60
set level3.selece_lev.score score3
set level3.selece_lev.levnum 3
click level3
frame
show lock1
show selece_lev
add tour Renderer AudioSource tourbanglevel
set tour.tourbanglevel.levnum 5
click tour
show selece_lev
", "score3=60");
		Assert.Contains("lock.limitscore = 60", output);
		Assert.Contains("selece_lev.levelnumber = 0", output);
		// The tour button sets levelnumber to 5 even though nothing about a score was set for it.
		Assert.Contains("selece_lev.levelnumber = 5", output);
	}

	[Fact]
	public void ShooterKeepsATiedRecordAndSavesTournamentScoresByCity()
	{
		// Two runs share one stored record: a tournament round in city 2 scoring 30, then an
		// arcade level 1 round against a stored score1 of 30.
		var (output, saved) = Host.Start(Host.Menus + @"
add machine shooter
frame
set shooter.balllcount 6
set overs.h 4
set select_city.city 2
set ball.score 30
frame 121
" + Host.Menus + @"
add machine shooter
frame
set shooter.balllcount 6
set overs.h 4
set machine.shooter.shooterlimit 100
set mode.arcade True
set shooter.levnumer 1
frame 121
", "score1=30");
		// Occurrence count is the split length minus one, so both runs must reach game over.
		Assert.Equal(2, output.Split("loaded level gameover").Length - 1);
		// The tournament score is saved under a key built from the city number.
		Assert.Contains("ascore2=30", saved);
		// The arcade round set no ball score, yet score1 must still read 30.
		Assert.Contains("score1=30", saved);
	}

	[Fact]
	public void ArcadeEndsTheGameOnceTheScorePassesTheLimit()
	{
		var (output, saved) = Host.Start(Host.Menus + @"
prefab ball1
add machine shooter
set machine.shooter.ball1 ball1
set machine.shooter.shooterlimit 20
set mode.arcade True
set shooter.levnumer 3
set ball.score 25
frame 150
show shooter
frame
");
		Assert.Contains("shooter.scorelim = 20", output);
		// Only text before the first scorelim line is searched, so game over must not have loaded
		// by frame 150.
		Assert.DoesNotContain("loaded level gameover", output.Substring(0, output.IndexOf("shooter.scorelim")));
		Assert.EndsWith("loaded level gameover", output.Trim());
		Assert.Contains("score3=25", saved);
	}

	[Fact]
	public void ResultScreenLosesOnATieAndShowsGameOverOutsideArcade()
	{
		const string Screen = @"
add winbox
add loosebox
pos loosebox 0 1 0
add gameoverbox GUITexture
add result GUIText AudioSource playonwin
set result.playonwin.winbox winbox
set result.playonwin.loosebox loosebox
set result.playonwin.gameoverbox gameoverbox
frame
show winbox
show loosebox
show gameoverbox
";
		// In arcade a score of 20 against a limit of 20 must pick the losing box.
		string[] tie = Host.Run("set mode.arcade True\nset shooter.scorelim 20\nset ball.score 20" + Screen).Split("position = ");
		Assert.StartsWith("(3, 0, 0)", tie[1]);
		Assert.StartsWith("(0, 1, 0)", tie[2]);
		string[] plain = Host.Run(Screen).Split("position = ");
		Assert.StartsWith("(3, 0, 0)", plain[1]);
		Assert.StartsWith("(3, 1, 0)", plain[2]);
		// Index 3 is the text after the third position line, where the game over box shows full
		// alpha.
		Assert.Contains("GUITexture.color = (1, 1, 1, 1)", plain[3]);
	}

	[Fact]
	public void PauseIsRefusedWhileASixIsShown()
	{
		string output = Host.Run(Host.Menus + @"
add pause pause
frame
set ball.A1_num True
click pause
show pausemenu
show Time
");
		// The pause menu keeps its starting position and time keeps running while A1_num is set.
		Assert.Contains("position = (3, 0, 0)", output);
		Assert.Contains("Time.timeScale = 1", output);
	}

	[Fact]
	public void CityScrollStopsAtTheLastCity()
	{
		string output = Host.Run(@"
add right Renderer AudioSource cityscrollRight
add name GUIText yourname
add board GUITexture tournament_board
set select_city.city 7
click right
frame 2
show right
show select_city
show board
set mode.arcade True
frame
show name
");
		Assert.Contains("Renderer.color = (1, 1, 1, 0)", output);
		Assert.Contains("select_city.city = 7", output);
		Assert.Contains("position = (3, 0, 0)", output);
		Assert.Contains("GUITexture.color = (1, 1, 1, 0)", output);
		Assert.Contains("GUIText.text = You", output);
	}

	[Fact]
	public void OversLabelShowsTheFinishedOverAtSixBalls()
	{
		Assert.Contains("GUIText.text = 3.0/5",
			Host.Run("add overs GUIText overs\nset shooter.balllcount 6\nset overs.h 2\nframe\nshow overs\n"));
	}
}

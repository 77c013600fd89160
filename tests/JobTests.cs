// One test a job, run through the start as a user runs it.
using Xunit;

/// <summary>
/// Each test starts its own host process with its own PlayerPrefs.txt, so static fields and saved
/// values never carry over between tests. The asserts read only the printed text.
/// </summary>
public class JobTests
{
	[Fact]
	public void LoadingScreenAsksForAClickThenLoadsTheMainMenu()
	{
		// The prefs argument becomes PlayerPrefs.txt. The title is shown after 299 frames and
		// again after 300, and the mouse press is seen by the frame that follows it.
		string output = Host.Run(@"
add title GUIText loadingscreen
frame 299
show title
frame
show title
mouse down
frame
", "volumeint=0.5");
		Assert.DoesNotContain("Click Here", output.Substring(0, output.IndexOf("GUIText.text = Click")));
		Assert.Contains("GUIText.text = Click Here...", output);
		Assert.Contains("loaded level main", output);
	}

	[Fact]
	public void MenuButtonsResetTheirStateAndLoadTheirScreen()
	{
		// Each static is set to 9 before a click. A level load leaves statics alone, so a 0 shown
		// after the click was written by the clicked script.
		string output = Host.Run(@"
set ball.score 9
set selece_lev.levelnumber 3
add play Renderer AudioSource Play
set play.Play.lev level1
click play
show ball
set ball.score 9
add start Renderer AudioSource startplay
set start.startplay.lev city
click start
show ball
show selece_lev
set ball.score 9
set overs.h 2
set mode.g 3
set ball.A1_num True
add level GUITexture level
set level.level.lev game
click level
show ball
show overs
show mode
add team Renderer AudioSource playteam
set team.playteam.lev team
click team
");
		// Carriage returns are dropped so the two-line match works with either line ending. The
		// show line right after the load line proves the reset was done by the time of the load.
		Assert.Contains("loaded level level1\nball.score = 0", output.Replace("\r", ""));
		Assert.Contains("loaded level city\nball.score = 0", output.Replace("\r", ""));
		Assert.Contains("selece_lev.levelnumber = 0", output);
		Assert.Contains("loaded level game\nball.score = 0", output.Replace("\r", ""));
		Assert.Contains("ball.A1_num = False", output);
		Assert.Contains("overs.h = 0", output);
		Assert.Contains("mode.g = 0", output);
		Assert.Contains("loaded level team", output);
	}

	[Fact]
	public void BackButtonsReturnToTheMainMenu()
	{
		// The Escape key is seen only by the frame that follows it.
		string output = Host.Run(@"
add hidden GUITexture AudioSource hidden2
set hidden.hidden2.modenum 2
click hidden
show mode
add escape GUITexture AudioSource hiddnbutton
key Escape
frame
set ball.score 9
set selece_lev.levelnumber 3
add back Renderer AudioSource back2
click back
show back
show selece_lev
show ball
show play_transition
");
		Assert.Contains("loaded level main\nmode.g = 2", output.Replace("\r", ""));
		// Splitting on a phrase gives one piece more than its matches, so main must be loaded
		// exactly twice in the whole run.
		Assert.Equal(2, output.Split("loaded level main").Length - 1);
		Assert.Contains("Renderer.color = (1, 1, 1, 0.7)", output);
		Assert.Contains("selece_lev.levelnumber = 0", output);
		Assert.Contains("ball.score = 0", output);
		// No object is named play_transition, so show prints that script's public static fields.
		Assert.Contains("play_transition.screenback = True", output);
	}

	[Fact]
	public void QuitEndsTheProgram()
	{
		// The show after the quit never runs because Main stops at the quit, so the output has to
		// end with the word quit.
		Assert.EndsWith("quit", Host.Run("add q quit\nkey Escape\nframe\nshow mode\n").Trim());
		Assert.EndsWith("quit", Host.Run("add q quit\nclick q\nshow mode\n").Trim());
	}

	[Fact]
	public void WebButtonOpensItsPage()
	{
		// OpenURL here only prints "open" followed by the address.
		Assert.Contains("open https://www.facebook.com/samplegamestudio",
			Host.Run("add web Renderer AudioSource openurlweb\nclick web\n"));
	}

	[Fact]
	public void PanelSwitchShowsItsPanelAndParksTheOthers()
	{
		string output = Host.Run(@"
add panel0
add panel1
add panel2
add panel3
pos panel0 50 0 5
pos panel1 0 1 5
pos panel2 0 2 5
pos panel3 0 3 5
add button scrrenchange
set button.scrrenchange.showscreen panel0
set button.scrrenchange.hidescreen1 panel1
set button.scrrenchange.hidescreen2 panel2
set button.scrrenchange.hidescreen3 panel3
click button
show panel0
show panel1
show panel2
show panel3
");
		// Each panel has its own y, so each expected position names one panel. panel0 goes from x
		// 50 to 0, and the others go to x 200, 300 and 400.
		Assert.Contains("position = (0, 0, 5)", output);
		Assert.Contains("position = (200, 1, 5)", output);
		Assert.Contains("position = (300, 2, 5)", output);
		Assert.Contains("position = (400, 3, 5)", output);
	}

	[Fact]
	public void ModeButtonsRaiseTheirScreenFlags()
	{
		// Every screen object carries its own Animator. Show prints an Animator's flags in name
		// order, because they sit in a SortedDictionary.
		string output = Host.Run(@"
add modes mode
add main Animator mode00
set main.mode00.animator main
add arcadescreen Animator mode11
set arcadescreen.mode11.animator arcadescreen
add control Animator mode22
set control.mode22.animator control
add tour Animator mode33
set tour.mode33.animator tour
add arcade AudioSource arcade
click arcade
frame
show tour
show mode
add off AudioSource arcadeoff
click off
frame
show arcadescreen
show select_city
add controls AudioSource controlbut
click controls
frame
show control
add back Renderer backmenu
click back
frame
show main
");
		Assert.Contains("Animator.Tmon = True", output);
		Assert.Contains("mode.arcade = True", output);
		Assert.Contains("Animator.arcademodeon = True", output);
		Assert.Contains("select_city.arcadeoon = True", output);
		Assert.Contains("Animator.crton = True", output);
		Assert.Contains("Animator.mainscreenon = True", output);
	}

	[Fact]
	public void LevelSelectUnlocksOnlyAboveTheLimit()
	{
		// score3=60 in the prefs is the level's best score. level3's limit of 50 is below it, and
		// level4's limit of 80 is above it.
		string output = Host.Run(@"
add moves Animator play_transition
add lock1 lock
set lock1.lock.limitscore 50
set lock1.lock.score score3
add best TextMesh selectbutton
set best.selectbutton.score score3
add level3 Renderer AudioSource selece_lev
set level3.selece_lev.limitscore 50
set level3.selece_lev.score score3
set level3.selece_lev.levnum 3
add level4 Renderer AudioSource selece_lev
set level4.selece_lev.limitscore 80
set level4.selece_lev.score score3
set level4.selece_lev.levnum 4
click level4
show selece_lev
click level3
frame
show moves
show shooter
show best
show lock1
", "score3=60");
		Assert.Contains("selece_lev.levelnumber = 0", output);
		Assert.Contains("Animator.Movedel = True", output);
		Assert.Contains("shooter.levnumer = 3", output);
		Assert.Contains("TextMesh.text = 60", output);
		// "show lock1" finds no object, script class or prefab of that name, so TypeOf throws and
		// the host prints the unknown type error.
		Assert.Contains("error: unknown type lock1", output);
	}

	[Fact]
	public void CitySelectScrollsTheBoards()
	{
		// Only chennai is placed off the x axis, at y 1, so its position line can be told apart
		// from the others'.
		string output = Host.Run(@"
add cities select_city
add Banglore
add chennai
add delhi
add Hyderabad
add KOLKATA
add Mumbai
add punjab
add Rajasthan
pos chennai 0 1 0
add right Renderer AudioSource cityscrollRight
add left Renderer AudioSource cityscrollleft
add name GUIText yourname
set name.yourname.cityname Delhi
add title GUIText citytitle
set title.citytitle.city title
set select_city.arcadeoon True
click right
frame 2
show chennai
show Banglore
show name
show title
show select_city
");
		Assert.Contains("position = (0, 1, 0)", output);
		Assert.Contains("position = (300, 0, 0)", output);
		// Delhi is expected in exactly two GUIText lines.
		Assert.Equal(2, output.Split("GUIText.text = Delhi").Length - 1);
		Assert.Contains("select_city.city = 1", output);
	}

	[Fact]
	public void ShooterBowlsEndsTheOverThenSavesTheBestAtTheLastOver()
	{
		// Host.Menus supplies the menu objects. ball1 is a prefab, so only its clone joins the
		// scene.
		var (output, saved) = Host.Start(Host.Menus + @"
prefab ball1
add machine shooter
set machine.shooter.ball1 ball1
set machine.shooter.shooterlimit 100
frame 101
show ball1(Clone)
set shooter.balllcount 6
set overs.h 2
frame 121
show finishmenu
show Time
set Time.timeScale 1
set shooter.balllcount 6
set overs.h 4
set mode.arcade True
set shooter.levnumer 2
set ball.score 30
frame 121
", "score2=20");
		Assert.DoesNotContain("error", output);
		// The clone's last line, its scale, must be followed straight by finishmenu's position. So
		// the 121 frames print nothing, and finishmenu ends at the origin.
		Assert.Contains("scale = (1, 1, 1)\nposition = (0, 0, 0)", output.Replace("\r", ""));
		// "show Time" prints only the timeScale field. It is then set back to 1 so the later
		// frames move the clock again.
		Assert.Contains("Time.timeScale = 0", output);
		Assert.Contains("loaded level gameover", output);
		// The saved file holds 30 for score2, up from the 20 it began with.
		Assert.Contains("score2=30", saved);
	}

	[Fact]
	public void BattingScoresTheZoneAndTheRunsAndTheNoBall()
	{
		// Plain objects such as 4, hit, batpoint and foul serve only as trigger and collision
		// partners. A trigger hands the ball's scripts a Collider that is added to the other
		// object.
		string output = Host.Run(Host.Numbers + @"
add 4
add hit
add batpoint
add foul
add bat bat
add effect4 Renderer AudioSource b
add umpire GUITexture AudioSource nooball
add ball Rigidbody AudioSource ball
set ball.ball.speed 100
mouse down
trigger ball hit
frame
show bat
show ball
collide ball batpoint
trigger ball 4
frame 2
show effect4
prefab spark ParticleEmitter
add runner AudioSource run
set runner.run.particle spark
set runner.run.runcount 2
add ball(Clone)
collide runner ball(Clone)
frame 11
show spark(Clone)
trigger ball foul
frame 2
show umpire
show ball
");
		// No command may print an error, so every message and lookup in the sequence has to
		// succeed.
		Assert.DoesNotContain("error", output);
		Assert.Contains("bat.batrolll = True", output);
		Assert.Contains("Rigidbody.force = (2, 0, 0)", output);
		Assert.Contains("position = (13, -9, 0)", output);
		Assert.Contains("GUITexture.color = (1, 1, 1, 1)", output);
		Assert.Contains("ball.score = 7", output);
		Assert.Contains("ball.umpire = True", output);
	}

	[Fact]
	public void LabelsShowOversAndScores()
	{
		// The inputs are shooter.balllcount 3 and overs.h 2 for the over texts, ball.score 12 for
		// two labels, and Lev=40 from the prefs for the best label.
		string output = Host.Run(@"
add overs GUIText overs
add compleover GUIText compleover
add finalover GUIText finalover
add finalscore GUIText finalscore
add scoretext GUIText scoretext
add best GUIText score
set shooter.balllcount 3
set overs.h 2
set ball.score 12
frame
show overs
show compleover
show finalover
show finalscore
show scoretext
show best
", "Lev=40");
		Assert.Contains("GUIText.text = 2.3/5", output);
		Assert.Contains("GUIText.text = 3.2/5", output);
		Assert.Contains("GUIText.text = 3.0/5", output);
		Assert.Equal(2, output.Split("GUIText.text = 12").Length - 1);
		Assert.Contains("GUIText.text = 40", output);
	}

	[Fact]
	public void NextLevelAddsAnOverThenEndsTheGameAfterTheFifth()
	{
		// The load after the first click clears the scene, so the menus and the next button are
		// added again for the second round. overs.h survives the load because it is static.
		var (output, saved) = Host.Start(Host.Menus + @"
add next nextlevel
set overs.h 2
click next
show overs
" + Host.Menus + @"
add next nextlevel
set overs.h 4
set ball.score 17
click next
add best GUIText score
frame
show best
");
		Assert.Contains("loaded level start", output);
		Assert.Contains("overs.h = 3", output);
		Assert.Contains("loaded level gameover", output);
		Assert.Contains("GUIText.text = 17", output);
		// Lev in the saved file takes the final score of 17.
		Assert.Contains("Lev=17", saved);
	}

	[Fact]
	public void PauseStopsTheGameAndResumeRestartsIt()
	{
		// screenmenu starts at (3, 5, 0), so its moves show up in both halves of the output.
		string output = Host.Run(Host.Menus + @"
pos screenmenu 3 5 0
add pause pause
add resume resume
frame
set shooter.shooting True
click pause
show pausemenu
show screenmenu
show shooter
show Time
click resume
show pausemenu
show screenmenu
show shooter
show Time
");
		string paused = output.Substring(0, output.IndexOf("Time.timeScale"));
		// Skips the 18 characters of "Time.timeScale = 0", so resumed starts right after the
		// paused show of Time.
		string resumed = output.Substring(paused.Length + 18);
		Assert.Contains("position = (0, 0, 0)", paused);
		Assert.Contains("position = (3, 5, 0)", paused);
		Assert.Contains("shooter.shooting = False", paused);
		Assert.Contains("Time.timeScale = 0", output);
		Assert.Contains("position = (3, 0, 0)", resumed);
		Assert.Contains("position = (0, 5, 0)", resumed);
		Assert.Contains("shooter.shooting = True", resumed);
		Assert.EndsWith("Time.timeScale = 1", output.Trim());
	}

	[Fact]
	public void WinScreenShowsTheWinBoxAboveTheLimit()
	{
		// A score of 21 is above the limit of 20 in arcade mode. loosebox starts at y 1 so its
		// line can be told apart from winbox's.
		string output = Host.Run(@"
add winbox
add loosebox
pos loosebox 0 1 0
add gameoverbox GUITexture
set mode.arcade True
set shooter.scorelim 20
set ball.score 21
add result GUIText AudioSource playonwin
set result.playonwin.winbox winbox
set result.playonwin.loosebox loosebox
set result.playonwin.gameoverbox gameoverbox
set result.playonwin.win cheer
frame
show winbox
show loosebox
show result
");
		Assert.Contains("position = (0, 0, 0)", output);
		Assert.Contains("position = (3, 1, 0)", output);
		// The set command makes cheer as a clip by name, and show prints the clip's name.
		Assert.Contains("AudioSource.clip = cheer", output);
	}

	[Fact]
	public void DayAndNightButtonsSwitchTheBackdrops()
	{
		string output = Host.Run(@"
add daybg
add nightbg
pos nightbg 0 1 0
add backdrops bgconrol
set backdrops.bgconrol.daybg daybg
set backdrops.bgconrol.nightbg nightbg
add sun Renderer AudioSource daynight
frame
show sun
show daybg
add daybut
pos daybut 0 2 0
add night AudioSource nightbut
set night.nightbut.daybut daybut
click night
frame
show sun
show night
show daybut
show daybg
show nightbg
click sun
frame
show sun
");
		// Splitting on position lines gives one piece per show, in order: 1 sun, 2 daybg, 3 sun, 4
		// night, 5 daybut, 6 daybg, 7 nightbg and 8 sun. Piece 0 holds what was printed before.
		string[] shown = output.Split("position = ");
		Assert.Contains("Renderer.color = (1, 1, 1, 0)", shown[1]);
		Assert.StartsWith("(140, 0, 0)", shown[2]);
		Assert.Contains("Renderer.color = (1, 1, 1, 1)", shown[3]);
		Assert.StartsWith("(250, 0, 0)", shown[4]);
		Assert.StartsWith("(32.05155, 2, 0)", shown[5]);
		Assert.StartsWith("(19.7, 0, 0)", shown[6]);
		Assert.StartsWith("(-140, 1, 0)", shown[7]);
		Assert.Contains("Renderer.color = (1, 1, 1, 0)", shown[8]);
	}

	[Fact]
	public void SoundButtonSavesTheVolumeItReached()
	{
		// Starts from volumeint=0.5. After three frames, a click and one more frame, 0.3 is
		// expected both in the saved file and as AudioListener.volume.
		var (output, saved) = Host.Start(@"
add sound GUITexture soundcontrol
frame 3
click sound
frame
show sound
show AudioListener
", "volumeint=0.5");
		Assert.Contains("volumeint=0.3", saved);
		Assert.Contains("soundcontrol.soundon = True", output);
		Assert.Contains("GUITexture.color = (1, 1, 1, 0.5)", output);
		Assert.Contains("AudioListener.volume = 0.3", output);
	}

	[Fact]
	public void DecorMovesAndTheShuffleResetsTheScore()
	{
		// bouncer starts at x 6.01 and is expected near 5.97 after one frame.
		string output = Host.Run(@"
add bouncer randomx
pos bouncer 6.01 0 0
add box rotatebox
add star stars
set ball.score 501
frame
show bouncer
show box
show star
add shuffle shuffel_button
frame
show ball
show shuffel_button
");
		// Piece 1 is bouncer, piece 2 is box and piece 3 is star. shuffel_button prints static
		// fields because no object has that name.
		string[] shown = output.Split("position = ");
		Assert.StartsWith("(5.97", shown[1]);
		Assert.Contains("randomx.moveup = True", shown[1]);
		Assert.DoesNotContain("rotation = (0, 0, 0, 1)", shown[2]);
		Assert.StartsWith("(0, 0, -1)", shown[3]);
		Assert.Contains("ball.score = 0", output);
		// randompos is random, so any value from 1 to 4 passes.
		Assert.Matches("shuffel_button.randompos = [1-4]", output);
	}
}

// One test a job, run through the start as a user runs it.
using Xunit;

public class JobTests
{
	[Fact]
	public void LoadingScreenAsksForAClickThenLoadsTheMainMenu()
	{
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
}

/*
 * Runs Example.Main end to end by swapping standard input and output for strings, so each test
 * feeds commands and compares the printed state lines. The constructor clears saved preferences
 * and the sign-in flag because both outlive a run, and an accepted policy or login would otherwise
 * leak into the next test.
 */
using System;
using System.IO;
using Xunit;

public class MainMenuTouchTests
{
	/// <summary>
	/// The three service lines printed once the policy is accepted, in this order.
	/// </summary>
	const string Started = "Unity Ads initialized: YOUR_UNITY_ADS_GAME_ID\nChartboost interstitial: MainMenu\nPlay Games activated\n";
	const string Menu = "policy False, menu True, levels False, signed in ";

	public MainMenuTouchTests()
	{
		if (Directory.Exists("PlayerPrefs"))
		{
			Directory.Delete("PlayerPrefs", true);
		}
		GameVars.isLoggedIn = false;
	}

	static string Run(string input)
	{
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Example.Main(new[] { "1920", "1200" });
		return output.ToString();
	}

	[Fact]
	public void LaunchShowsOnlyThePolicyUntilAcceptedThenStartsAtOnce()
	{
		Assert.Equal("policy True, menu True, levels False, signed in False\n", Run("tap 1200 1000\n"));
		// The "n" answers the sign-in prompt that accepting raises.
		Run("accept\nn\n");
		// An empty line still starts the services, so the acceptance from the previous run was
		// kept in PlayerPrefs.
		Assert.Equal(Started + Menu + "False\n", Run("\n"));
	}

	[Fact]
	public void AcceptStartsServicesAndSignsIn()
	{
		Assert.Equal(Started + "sign in? (y/n)\n" + Menu + "True\n", Run("accept\ny\n"));
	}

	[Fact]
	public void LearnOpensThePolicyPage()
	{
		Assert.Equal("open http://www.studio.example/privacy-policy.html\npolicy True, menu True, levels False, signed in False\n", Run("learn\n"));
	}

	[Fact]
	public void StartGameShowsTheLevelButtons()
	{
		Assert.EndsWith("\npolicy False, menu False, levels True, signed in False\n", Run("accept\nn\ntap 700 1000\n"));
	}

	[Fact]
	public void RateOpensTheStorePage()
	{
		Assert.Contains("\nopen market://details?id=com.example.tractortransporter3d\n", Run("accept\nn\ntap 1200 1000\n"));
	}

	[Fact]
	public void LeaderboardAsksToSignInThenShows()
	{
		// The first leaderboard tap while signed out prompts sign-in, answered "y"; only the
		// second tap shows the leaderboard.
		Assert.EndsWith(Menu + "False\nsign in? (y/n)\n" + Menu + "True\nleaderboard shown\n" + Menu + "True\n", Run("accept\nn\ntap 50 50\ny\ntap 50 50\n"));
	}

	[Fact]
	public void FacebookOpensTheStudioPage()
	{
		Assert.Contains("\nopen https://www.facebook.com/ExampleStudio\n", Run("accept\nn\ntap 1850 50\n"));
	}
}

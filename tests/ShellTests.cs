/*
 * Covers the shell scenes around play: standby sign-in, the leaderboard and share buttons on level
 * select, the win scene's timed film, the carried-over music objects, the menu animations and the
 * help panel's timer. Tests count lines in the captured console log. Some set PlayerPrefs scores
 * directly before loading a scene.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ShellTests : Play
{
	[Fact]
	public void StandbySignsInThenLoadsTheMenuAndActivatesOnce()
	{
		Load("standby");
		Wait(0.1f);
		Assert.Equal("MENU", Scene);
		Assert.True(Social.localUser.authenticated);
		Load("standby");
		// Loading standby a second time doesn't log the init line again.
		Assert.Equal(1, Logged("init called GPS!!"));
	}

	[Fact]
	public void LeaderboardShowsSavedScoresReportsTheTotalAndShowsTheBoard()
	{
		Load("standby");
		Wait(0.1f);
		PlayerPrefs.SetInt("1", 1100);
		PlayerPrefs.SetInt("2", 700);
		Load("Level_Select");
		Assert.Equal("Level 1: 1100", TextOf("Text_Level1"));
		Assert.Equal("Level 2: 700", TextOf("Text_Level2"));
		Assert.Equal("Level 3: 0", TextOf("Text_Level3"));
		Tap("Button_Leader");
		// The reported total is the sum of the saved scores: 1100 + 700 = 1800.
		Assert.Equal(1, Logged("Leaderboard YOUR_LEADERBOARD_ID: 1800"));
		Tap("Button_Quit");
		Assert.True(Engine.quit);
	}

	[Fact]
	public void WithoutSignInTheReportFailsAndTheLeaderButtonAsksToCheckConnectivity()
	{
		PlayerPrefs.SetInt("1", 500);
		Load("Level_Select");
		// Without sign-in the button is disabled, so its onClick is called directly. The
		// connectivity text it shows has reverted by 0.25 seconds.
		Assert.False(Get<Button>("Button_Leader").enabled);
		Get<leader_Bling>("Button_Leader").onClick();
		Assert.Equal("Check Connectivity", TextOf("Button_Leader"));
		Wait(0.25f);
		Assert.Equal("Leaderboard", TextOf("Button_Leader"));
		Tap("Button_Reset");
		Wait(0.1f);
		Assert.Equal("MENU", Scene);
		Assert.False(PlayerPrefs.HasKey("1"));
	}

	[Fact]
	public void ShareOpensTheAddressWithTheSavedLevelsScoreEscaped()
	{
		PlayerPrefs.SetInt("CurrentLevel", 4);
		PlayerPrefs.SetInt("4", 1100);
		Load("Level_Select");
		Tap("Button_Share");
		// Exactly one logged line starts with https, and that line is the share address.
		string address = log.ToString().Split('\n').Single(l => l.StartsWith("https://"));
		Assert.Contains("app_id=123456789&", address);
		// The name is percent-escaped, with the space as %20 and the ampersand as %26, so the
		// ampersand doesn't split the query.
		Assert.Contains("&name=Find%20%26%20Seek&", address);
		Assert.Contains("&caption=" + System.Uri.EscapeDataString("I just scored 1100 in level 4 friends! Can you beat it?") + "&", address);
	}

	[Fact]
	public void WinShowsTheGuessesTheMenuAndTheFilm()
	{
		Load("Win");
		Assert.False(Get<Image>("Image_Menu1").enabled);
		Wait(0.1f);
		Assert.StartsWith("You took 0 guesses", TextOf("Text_Win"));
		Assert.True(Get<Image>("Image_Menu2").enabled);
		Assert.False(Get<Image>("Image_Film").enabled);
		Wait(2);
		// The film shows mad1 by about 2.1 seconds and moves to the next frame every 3 seconds.
		Assert.Equal("mad1", Get<Image>("Image_Film").sprite.name);
		Wait(3);
		Assert.Equal("mad2", Get<Image>("Image_Film").sprite.name);
		Wait(3);
		Assert.Equal("mad3", Get<Image>("Image_Film").sprite.name);
		Tap("Button_Start");
		Wait(0.1f);
		Assert.Equal("Level_Select", Scene);
	}

	[Fact]
	public void MusicCarriesAcrossScenesWithOneOfEach()
	{
		Load("standby");
		Wait(0.1f);
		Load("Level_Select");
		Load("MENU");
		Wait(0.1f);
		// After standby, level select and menu have loaded, there is one MusicPlayer object and
		// one BG_MUSIC object.
		Assert.Single(Engine.Objects, g => g.GetComponent<MusicPlayer>() != null);
		Assert.Single(Engine.Objects, g => g.GetComponent<BG_MUSIC>() != null);
	}

	[Fact]
	public void MenuTitleGrowsBackButtonsFadeAndFrameIsSeeThrough()
	{
		Load("MENU");
		Assert.Equal(new Vector2(300, 100), Get<Image>("Image_Title").rectTransform.sizeDelta);
		Image play = Get<Image>("Button_Play");
		// Menu buttons start at alpha 0.2, reach 1 by 2.1 seconds and are back at 0.2 two seconds
		// later.
		Assert.Equal(0.2f, play.shownAlpha);
		Wait(2.1f);
		Assert.Equal(new Vector2(400, 200), Get<Image>("Image_Title").rectTransform.sizeDelta);
		Assert.Equal(1, play.shownAlpha);
		Wait(2);
		Assert.Equal(0.2f, play.shownAlpha);
		Image[] frame = GameObject.Find("Image_Frame").GetComponentsInChildren<Image>();
		Assert.Equal(0.6f, frame[0].color.a);
		// The frame's own image has alpha 0.6, and its child's alpha is 255.
		Assert.Equal(255, frame[1].color.a);
	}

	[Fact]
	public void HowShowsTheHelpForSevenSecondsFromTheLastTap()
	{
		Load("HowTo");
		Text help = Get<Panel_How>("Panel_How").GetComponentInChildren<Text>();
		Assert.False(help.enabled);
		Tap("Button_How");
		Wait(4);
		// Four seconds after this second tap the help still shows. At 7.1 seconds after it the
		// help is gone, so the timer counts from the last tap.
		Tap("Button_How");
		Wait(4);
		Assert.True(help.enabled);
		Wait(3.1f);
		Assert.False(help.enabled);
	}
}

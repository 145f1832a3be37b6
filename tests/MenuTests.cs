/*
 * Checks the menu flow. Play sends a new player to the tutorial, and once a level above one is
 * saved it offers continue or new game. City buttons, Next, give up and reset move between scenes
 * or clear the saved progress.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
	[Fact]
	public void PlayGoesToTheTutorialFirstThenOffersContinueOrNewGame()
	{
		Load("MENU");
		Tap("Button_Play");
		Wait(0.1f);
		Assert.Equal("HowTo", Scene);
		// Loading a city and then Level_Select is how these tests record a level as played.
		Load("Rajasthan");
		Load("Level_Select");
		Tap("Button_Back");
		Wait(0.1f);
		Tap("Button_Play");
		Wait(0.1f);
		Assert.Equal("MENU", Scene);
		Tap("Button_C");
		Wait(0.1f);
		Assert.Equal("Rajasthan", Scene);
		Load("MENU");
		Tap("Button_Play");
		Tap("Button_N");
		Wait(0.1f);
		Assert.Equal("HowTo", Scene);
	}

	[Fact]
	public void ContinueShowsOnlyWhenALevelAboveOneIsSaved()
	{
		Load("MENU");
		// Button_Continue isn't tappable with no save, and not after Dehli alone either.
		Assert.False(Engine.Tap("Button_Continue"));
		Load("Dehli");
		Load("Level_Select");
		Tap("Button_Back");
		Wait(0.1f);
		Assert.Equal("MENU", Scene);
		Assert.False(Engine.Tap("Button_Continue"));
		Load("Shimla");
		Load("Level_Select");
		Tap("Button_Back");
		Wait(0.1f);
		Tap("Button_Continue");
		Wait(0.1f);
		Assert.Equal("Shimla", Scene);
	}

	[Fact]
	public void CityButtonLoadsTheCityAndAnyOtherNameStays()
	{
		Load("Level_Select");
		// An unknown name such as Goa leaves the scene unchanged.
		Get<Activate_Level>("Level_Items").onClick("Goa");
		Wait(0.1f);
		Assert.Equal("Level_Select", Scene);
		Tap("Button_Mumbai");
		Wait(0.1f);
		Assert.Equal("Mumbai", Scene);
	}

	[Fact]
	public void NextLoadsTheLevelAfterTheOnePlayedAndGiveUpGoesToTheMenu()
	{
		Load("Rajasthan");
		Tap("Text_GiveUp");
		Wait(0.1f);
		Assert.Equal("MENU", Scene);
		Load("Level_Select");
		Tap("Button_Next");
		Wait(0.1f);
		// Next after Rajasthan loads Shimla.
		Assert.Equal("Shimla", Scene);
	}

	[Fact]
	public void ResetErasesSavedProgress()
	{
		Load("Mumbai");
		Load("Level_Select");
		Tap("Button_Back");
		Wait(0.1f);
		Tap("Button_Reset");
		Wait(0.1f);
		Assert.Equal("MENU", Scene);
		// Reset removes the CurrentLevel key itself, not only its value.
		Assert.False(PlayerPrefs.HasKey("CurrentLevel"));
	}
}

/*
 * Plays whole rounds and checks the layout helpers: the HowTo practice round and its found list,
 * score saving in city levels, pausing, and the positions set by the shuffle, the list offsetter
 * and the level select items. Texts and positions are read from named objects after timed waits.
 * Several asserts therefore depend on how long an effect takes to settle.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : Play
{
	[Fact]
	public void PracticeRoundShowsTheFoundListAndEndsInWin()
	{
		Load("HowTo");
		Tap("OImage_meds");
		Wait(0.1f);
		// The second tap on an object already tapped uses Engine.Tap, so whether it is accepted
		// isn't checked.
		Engine.Tap("OImage_meds");
		Wait(2);
		Assert.Equal(Color.white, Get<Image>("OImage_meds").color);
		Assert.Equal(new Vector2(85, 85), Get<Image>("OImage_meds").rectTransform.sizeDelta);
		Tap("OImage_stetho");
		Wait(2);
		// After OImage_stetho is found, the mission names only the hour glass as left. The first
		// list text hides, and its sprite fills the first result slot.
		Assert.Equal("Item left to find: Hourglass", TextOf("Text_Mission"));
		Assert.False(Get<Text>("Text_ob1").enabled);
		Assert.Equal("stetho", Get<Image>("Image_res1").sprite.name);
		Assert.True(Get<Image>("Image_res1").enabled);
		Assert.False(Get<Image>("Image_res2").enabled);
		Tap("OImage_Hour_glass");
		Wait(1.6f);
		Assert.Equal("All items found !!!", TextOf("Text_Mission"));
		// The practice round ends at 100 guesses, and the Win scene reports the same count.
		Assert.Equal("GUESS: 100", TextOf("Text_Guess"));
		Assert.False(Get<Text>("Text_ob2").enabled);
		Wait(2);
		Assert.Equal("Win", Scene);
		Assert.StartsWith("You took 100 guesses", TextOf("Text_Win"));
	}

	[Fact]
	public void FinishingACityLevelSavesScoreAndTimeBonusOnceUnderTheLevelNumber()
	{
		Load("Shimla");
		Tap("OImage_stetho");
		// A found object can't be tapped a second time.
		Assert.False(Engine.Tap("OImage_stetho"));
		Tap("OImage_Hour_glass");
		Wait(3);
		Assert.Equal("Level_Select", Scene);
		// Shimla's 1100 is saved under key 3, its level number, and T is set to 1.
		Assert.Equal(1100, PlayerPrefs.GetInt("3"));
		Assert.Equal(1, PlayerPrefs.GetInt("T"));
		Load("Mumbai");
		Wait(0.1f);
		// A new level starts back at zero guesses.
		Assert.Equal("GUESS: 0", TextOf("Text_Guess"));
	}

	[Fact]
	public void PauseHidesTheGridAndStopsTheTimerUntilResumed()
	{
		Load("Dehli");
		Wait(1.5f);
		Tap("Button_Pause");
		Assert.Equal("Resume", Get<Button_Pause>("Button_Pause").GetComponentInChildren<Text>().text);
		// Pausing moves the Scroller from x 300 to x -300 and to z -50, off the grid.
		Assert.Equal(new Vector3(-300, 0, -50), GameObject.Find("Scroller").transform.position);
		Wait(1);
		string stopped = TextOf("Text_Timer");
		Wait(3);
		// The timer text is unchanged over three paused seconds.
		Assert.Equal(stopped, TextOf("Text_Timer"));
		Tap("Button_Pause");
		Assert.Equal("Pause", Get<Button_Pause>("Button_Pause").GetComponentInChildren<Text>().text);
		Assert.Equal(new Vector3(300, 0, 0), GameObject.Find("Scroller").transform.position);
		Wait(1.1f);
		Assert.NotEqual(stopped, TextOf("Text_Timer"));
	}

	[Fact]
	public void ShuffleOffsetterAndLevelItemsPlaceThingsRight()
	{
		Load("Dehli");
		RectTransform[] grid = GameObject.Find("Game_Holder").GetComponentsInChildren<RectTransform>();
		Assert.Equal(new Vector3(300, 0, 0), grid[0].position);
		// Ten items fill a five by two grid from x 360 in steps of 120, with the second row at y
		// -120. For i 7 that gives x 360+2*120=600 and y -120. Both lists are sorted, so the check
		// ignores the shuffled order.
		var expected = Enumerable.Range(0, 10).Select(i => new Vector3(360 + i % 5 * 120, i / 5 * -120, 0)).OrderBy(p => p.x).ThenBy(p => p.y);
		Assert.Equal(expected, grid.Skip(1).Select(t => t.position).OrderBy(p => p.x).ThenBy(p => p.y));

		TToFind list = Get<TToFind>("Content");
		list.Offsetter(new Vector3(-4, 0, 0));
		// Offsetting by -4 leaves the content's x at 24.
		Assert.Equal(24, list.transform.position.x);
		list.CenterToItem(Get<RectTransform>("Image_ob2"));
		// Centering on Image_ob2 scrolls to the bottom, normalized position 0.
		Assert.Equal(0, list.scroll.verticalNormalizedPosition);

		Load("Level_Select");
		// Level buttons sit 500 apart on x at height 50.
		Assert.Equal(new Vector3(0, 50, 0), GameObject.Find("Button_Dehli").transform.localPosition);
		Assert.Equal(new Vector3(500, 50, 0), GameObject.Find("Button_Dehradun").transform.localPosition);
	}
}

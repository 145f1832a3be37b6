/*
 * Drives the hint features through the Play harness: the ask panel that offers a video for hints,
 * the video button, the tapped hint image, and the banner and interstitial ads that the shell
 * scenes log. Each test loads a scene, taps named objects and moves time forward with Wait, so
 * timed effects are checked at set moments after a tap. Advertisement.MakeReady sets the result
 * that the next video reports. The first test calls none and gets the connectivity notice instead.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

public class HintTests : Play
{
	[Fact]
	public void AskPanelWithoutAVideoShowsTheNoticeAndNoResumes()
	{
		Load("Dehli");
		Wait(0.1f);
		Tap("Button_Hint");
		// The ask panel pauses the game as soon as it opens.
		Assert.True(Button_Pause.isPause);
		Wait(0.1f);
		Tap("Button_Yes");
		Assert.Equal("Please check your internet connectivity...", TextOf("Panel1(Clone)"));
		// While the notice shows, Button_No can't be tapped. Engine.Tap returns false here rather
		// than failing the test as Tap would.
		Assert.False(Engine.Tap("Button_No"));
		// By 2.1 seconds the notice has given way to the panel's question again.
		Wait(2.1f);
		Assert.Equal("Watch a video to see the hints?", TextOf("Panel1(Clone)"));
		Tap("Button_No");
		Wait(0.1f);
		Assert.False(Button_Pause.isPause);
		Assert.Null(GameObject.Find("Panel1(Clone)"));
	}

	[Fact]
	public void FinishedVideoOpensTheSecondPanelWhoseButtonFlashesTheObjects()
	{
		Load("Dehli");
		Advertisement.MakeReady(ShowResult.Finished);
		Wait(0.1f);
		Tap("Button_Hint");
		Wait(0.1f);
		Tap("Button_Yes");
		Wait(0.1f);
		Tap("Button_Show");
		Wait(0.1f);
		Assert.Null(GameObject.Find("Panel1(Clone)"));
		Assert.Null(GameObject.Find("Panel2(Clone)"));
		Assert.False(Button_Pause.isPause);
		// While the objects flash after a finished video, the hint button can't be tapped. It is
		// interactable again by the end of the test.
		Assert.False(Engine.Tap("Button_Hint"));
		Wait(1.9f);
		// About 2 seconds after the show tap the hour glass is yellow at 255 by 255. By 2.9
		// seconds it is white and OImage_stetho flashes next.
		Assert.Equal(Color.yellow, Get<Image>("OImage_Hour_glass").color);
		Assert.Equal(new Vector2(255, 255), Get<Image>("OImage_Hour_glass").rectTransform.sizeDelta);
		Wait(0.9f);
		Assert.Equal(Color.white, Get<Image>("OImage_Hour_glass").color);
		Assert.Equal(Color.yellow, Get<Image>("OImage_stetho").color);
		Wait(0.5f);
		Assert.Equal(new Vector2(85, 85), Get<Image>("OImage_stetho").rectTransform.sizeDelta);
		Assert.True(Get<Button>("Button_Hint").interactable);
	}

	[Fact]
	public void VideoButtonFlashesAfterAFinishedVideoElseTheOkPanelResumes()
	{
		Load("Dehli");
		Advertisement.MakeReady(ShowResult.Finished);
		Wait(0.1f);
		Tap("Button_Video");
		// Unlike the hint button, the video button with a finished video ready doesn't pause the
		// game.
		Assert.False(Button_Pause.isPause);
		Wait(1.9f);
		Assert.Equal(new Vector2(170, 170), Get<Image>("OImage_Hour_glass").rectTransform.sizeDelta);
		Wait(3);
		Assert.True(Get<Button>("Button_Video").interactable);
		Assert.Equal(Color.white, Get<Image>("OImage_stetho").color);

		// A skipped video instead sets alreadyPaused, pauses the game and brings up an OK panel
		// whose button resumes it.
		Advertisement.MakeReady(ShowResult.Skipped);
		Wait(0.1f);
		Tap("Button_Video");
		Assert.True(Button_Hint.alreadyPaused);
		Assert.True(Button_Pause.isPause);
		Wait(0.1f);
		Tap("Button_OK");
		Assert.False(Button_Pause.isPause);

		// A further tap repeats the same pause and resume.
		Wait(0.1f);
		Tap("Button_Video");
		Assert.True(Button_Pause.isPause);
		Wait(0.1f);
		Tap("Button_OK");
		Assert.False(Button_Pause.isPause);
	}

	[Fact]
	public void HintImageShowsTheHintTextThenComesBack()
	{
		Load("Dehli");
		Assert.False(Get<Text>("Text_Hint").enabled);
		Tap("Image_Hint");
		Assert.False(Get<Image>("Image_Hint").enabled);
		Assert.True(Get<Text>("Text_Hint").enabled);
		Wait(5.1f);
		Assert.True(Get<Image>("Image_Hint").enabled);
		// After 5.1 seconds the image is back and the text is fully transparent.
		Assert.Equal(0, Get<Text>("Text_Hint").shownAlpha);
	}

	[Fact]
	public void BannerShowsOnLevelSelectAndTheInterstitialOnlyOnce()
	{
		Load("standby");
		Wait(0.1f);
		Tap("Button_Play");
		Wait(0.1f);
		Tap("Button_Next");
		Wait(0.1f);
		Assert.Equal("Level_Select", Scene);
		Assert.Equal(1, Logged("Banner shown"));
		Assert.Equal(1, Logged("Interstitial shown"));
		Tap("Button_Dehli");
		Wait(0.1f);
		// By the time the city loads, the banner has been hidden three times, while it was shown
		// only once.
		Assert.Equal(3, Logged("Banner hidden"));
		Assert.Equal(1, Logged("Banner shown"));
		// Reloading Level_Select shows the banner again but not the interstitial.
		Load("Level_Select");
		Wait(0.1f);
		Assert.Equal(2, Logged("Banner shown"));
		Assert.Equal(1, Logged("Interstitial shown"));
	}
}

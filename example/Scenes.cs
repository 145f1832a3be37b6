/*
 * Fills the build settings' scene table with one builder per scene, and each builder creates its
 * scene's objects, components and button calls in code when Engine.Load runs it. Register must run
 * before any load, since the build index is the position in the list: standby is 0, the five
 * cities 1 to 5, then MENU 6, HowTo 7, Level_Select 8 and Win 9. Every builder goes through Make,
 * Add and Wire, and HowTo reuses the city level as a practice round. Objects passed to
 * Engine.Prefab leave the live list, so Find and Show never see them; only their clones do.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The build settings' scene table, and each scene's objects made in code as the scene file would
/// make them: names the scripts look up, components, prefabs and the buttons' On Click calls.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// The order fixes the build indices: city i is scene i + 1, after standby. Level_Select makes
	/// one button per entry in the same order.
	/// </summary>
	public static readonly string[] Cities = {"Dehli", "Rajasthan", "Shimla", "Mumbai", "Dehradun"};

	/// <summary>
	/// Ten objects, laid out by Level in two rows of five. Only the stethoscope and the hourglass
	/// are tagged Kill.
	/// </summary>
	static readonly string[] Items = {"OImage_meds", "OImage_Hour_glass", "OImage_bottle", "OImage_Lock", "OImage_stetho",
		"OImage_spider", "OImage_inject", "OImage_medbox", "OImage_mask", "OImage_scissors"};

	public static void Register()
	{
		// Cleared first so that a second Register replaces the table rather than appending to it
		// and shifting every index.
		BuildSettings.scenes.Clear();
		BuildSettings.scenes.Add(("standby", Standby));
		foreach (string city in Cities)
			BuildSettings.scenes.Add((city, () => Level(false)));
		BuildSettings.scenes.Add(("MENU", Menu));
		BuildSettings.scenes.Add(("HowTo", HowTo));
		BuildSettings.scenes.Add(("Level_Select", LevelSelect));
		BuildSettings.scenes.Add(("Win", Win));
	}

	/// <summary>
	/// A new GameObject adds itself to the live list. SetParent keeps the world position, so
	/// localPosition is zeroed afterwards. For Game_Holder under Scroller at (300,0,0), SetParent
	/// leaves it at local (-300,0,0), and the reset moves it to world (300,0,0).
	/// </summary>
	static GameObject Make(string name, GameObject parent = null)
	{
		GameObject made = new GameObject(name);
		if (parent != null)
		{
			made.transform.SetParent(parent.transform);
			made.transform.localPosition = new Vector3();
		}
		return made;
	}

	static T Add<T>(string name, GameObject parent = null) where T : Component, new()
	{
		return Make(name, parent).AddComponent<T>();
	}

	// The object's Button, calling target.method(arguments) as the editor's On Click list does.
	static GameObject Wire(GameObject button, Object target, string method, params object[] arguments)
	{
		(button.GetComponent<Button>() ?? button.AddComponent<Button>()).onClick.AddPersistentListener(target, method, arguments);
		// Returning the object lets callers chain AddComponent onto it, as Menu does.
		return button;
	}

	static void Standby()
	{
		Add<Sign_In_Standby>("Sign_In_Standby");
		Add<GPSi>("GPSi");
		Add<MusicPlayer>("MusicPlayer");
		Add<Canvas_Advert>("Canvas_Advert");
	}

	// A city level; the practice round of HowTo has the same finding grid without GameDaemon, timer and hints.
	static GameObject Level(bool practice)
	{
		// The canvas is returned so that HowTo can hang its LevelManager on it.
		GameObject canvas = Make("Canvas");
		canvas.AddComponent<Canvas>();
		GameObject scroller = Make("Scroller");
		scroller.transform.position = new Vector3(300, 0, 0);
		GameObject holder = Make("Game_Holder", scroller);
		holder.AddComponent<Randomizer>();
		RightObject right = Add<RightObject>("RightObject");
		for (int i = 0; i < Items.Length; i++)
		{
			Image item = Add<Image>(Items[i], holder);
			// Five columns 120 apart, rows 120 down. For example, i = 7 gives local (300,-120,0),
			// which is world (600,-120,0) under the holder.
			item.transform.localPosition = new Vector3(60 + i % 5 * 120, i / 5 * -120, 0);
			item.rectTransform.sizeDelta = new Vector2(80, 80);
			item.gameObject.tag = Items[i] == "OImage_stetho" || Items[i] == "OImage_Hour_glass" ? "Kill" : "Untagged";
			// Each item's tap calls RightObject.Check with that item's own name. The method must
			// be public and not overloaded, because the event looks it up by name alone.
			Wire(item.gameObject, right, "Check", Items[i]);
		}
		Add<AudioSource>("AS");
		Add<AudioSource>("Audio_Hint_Object");
		ScrollRect things = Add<ScrollRect>("Things_Scroller");
		GameObject content = Make("Content", things.gameObject);
		content.transform.localPosition = new Vector3(10, 0, 0);
		things.content = (RectTransform)content.transform;
		// The same Content object holds TToFind, which RightObject reaches through tFind, and
		// ThingsToFind.
		right.tFind = content.AddComponent<TToFind>();
		content.AddComponent<ThingsToFind>();
		// Two slots, matching the two Kill items: slot 1 is the Stethoscope and slot 2 the
		// Hourglass, each with an Image_res child.
		for (int i = 1; i <= 2; i++)
		{
			GameObject found = Add<Image>("Image_ob" + i, content).gameObject;
			Add<Text>("Text_ob" + i, found).text = i == 1 ? "Stethoscope" : "Hourglass";
			Add<Image>("Image_res" + i, found).gameObject.AddComponent<Image_res>();
		}
		Add<Text>("Text_Mission").text = "Find the Stethoscope and the Hourglass";
		Add<Image>("Image_Light");
		Add<MissionSet>("MissionSet");
		Button_Pause pause = Add<Button_Pause>("Button_Pause");
		Wire(pause.gameObject, pause, "OnClickPause");
		Add<Text>("Text", pause.gameObject).text = "Pause";
		Add<Text>("Text_Guess");
		Text giveUpText = Add<Text>("Text_GiveUp");
		giveUpText.text = "Give Up";
		giveUpText.gameObject.AddComponent<giveUp>();
		Wire(giveUpText.gameObject, right, "iQuit");
		// The practice round stops here, with no timer, GameDaemon or hint chain.
		if (practice)
			return canvas;

		Text_Timer clock = Add<Text>("Text_Timer").gameObject.AddComponent<Text_Timer>();
		GameDaemon daemon = Add<GameDaemon>("GameDaemon");
		// Equals the number of items tagged Kill.
		daemon.successCount = 2;
		daemon.score = daemon.gameObject.AddComponent<ScoreObject>();
		daemon.clock = clock;

		GameObject hintSystem = Make("HintSystem");
		hintSystem.AddComponent<HintsObj>();
		Panel2 panel2 = Add<Panel2>("Panel2");
		// The hint objects form a chain of prefabs: Button_Hint holds Panel1, Panel1 holds Panel2,
		// and Panel2 holds HintSystem. Each one is built and removed from the scene before the
		// object that references it.
		panel2.hintSystem = Engine.Prefab(hintSystem);
		Add<Button>("Button_Show", panel2.gameObject);
		Panel1 panel1 = Add<Panel1>("Panel1");
		panel1.gameObject.AddComponent<Text>().text = "Watch a video to see the hints?";
		panel1.panel = Engine.Prefab(panel2.gameObject);
		Add<Button>("Button_Yes", panel1.gameObject);
		Add<Button>("Button_No", panel1.gameObject);
		GameObject hint = Add<Image>("Button_Hint").gameObject;
		hint.AddComponent<Button>();
		hint.AddComponent<Hints>().panel = Engine.Prefab(panel1.gameObject);

		GameObject okPanel = Make("Panel_OK");
		okPanel.AddComponent<Button_OK>();
		Add<Text>("Text_OK", okPanel).text = "Watch the whole video to see the hints";
		Add<Button>("Button_OK", okPanel);
		GameObject video = Add<Image>("Button_Video").gameObject;
		video.AddComponent<Button>();
		// Button_Video opens its own prefab, Panel_OK, separately from the Button_Hint chain.
		video.AddComponent<Button_Hint>().panel = Engine.Prefab(okPanel);

		Text hintText = Add<Text>("Text_Hint");
		hintText.text = "Tap the hint button for a highlight of the objects";
		GameObject hintImage = Add<Image>("Image_Hint", hintText.gameObject).gameObject;
		// The Button's target is a component added to the same object in this call.
		Wire(hintImage, hintImage.AddComponent<Behaviour_Hint_Button>(), "ShowHints");
		return canvas;
	}

	static void Menu()
	{
		// The object named Canvas carries LevelManager, which handles the Play, Continue and Quit
		// buttons.
		LevelManager manager = Add<LevelManager>("Canvas");
		manager.gameObject.AddComponent<Canvas>();
		Image title = Add<Image>("Image_Title");
		title.rectTransform.sizeDelta = new Vector2(400, 200);
		title.gameObject.AddComponent<Image_Title>();
		Add<Image>("Image_Logo").gameObject.AddComponent<Title_Behavior>();
		GameObject frame = Add<Image>("Image_Frame").gameObject;
		frame.AddComponent<Image_Frame>();
		Add<Image>("Image", frame);
		Wire(Add<Image>("Button_Play").gameObject, manager, "FreshStart").AddComponent<Behaviour_Menu_buttons>();
		Wire(Add<Image>("Button_Continue").gameObject, manager, "Continue").AddComponent<Menu_Continue>();
		Wire(Add<Image>("Button_Quit").gameObject, manager, "GameQuit");
		GameObject reset = Add<Image>("Button_Reset").gameObject;
		// Button_Reset calls GameOver on a FreshStart component on itself, not on the manager.
		Wire(reset, reset.AddComponent<FreshStart>(), "GameOver");
		GameObject panel = Make("Panel_NC");
		Button_N newGame = Add<Button_N>("Button_N", panel);
		Wire(newGame.gameObject, newGame, "NewGame");
		Button_C resume = Add<Button_C>("Button_C", panel);
		Wire(resume.gameObject, resume, "Continue");
		// The new or continue panel exists only as a prefab held by the manager.
		manager.panel = Engine.Prefab(panel);
		Add<BG_MUSIC>("BG_Music");
	}

	static void HowTo()
	{
		// The practice grid with its LevelManager: Button_Next calls LoadLevels on that component.
		GameObject canvas = Level(true);
		Panel_How how = Add<Panel_How>("Panel_How");
		Add<Image>("Image", how.gameObject);
		Add<Text>("Text", how.gameObject);
		Wire(Add<Image>("Button_How").gameObject, how, "Activate");
		Wire(Add<Image>("Button_Next").gameObject, canvas.AddComponent<LevelManager>(), "LoadLevels");
	}

	static void LevelSelect()
	{
		GameObject items = Make("Level_Items");
		items.AddComponent<Level_Items_Init>();
		Activate_Level activate = items.AddComponent<Activate_Level>();
		foreach (string city in Cities)
		{
			Image button = Add<Image>("Button_" + city, items);
			// All five buttons get the same local position under Level_Items.
			button.transform.localPosition = new Vector3(0, 50, 0);
			// Each button passes its city's name to Activate_Level.onClick.
			Wire(button.gameObject, activate, "onClick", city);
		}
		Add<Image>("Image_Level").gameObject.AddComponent<LS_Image_WhichLevel>();
		LS_Back back = Add<LS_Back>("Button_Back");
		Wire(back.gameObject, back, "BackUP");
		Next_LS next = Add<Next_LS>("Button_Next");
		Wire(next.gameObject, next, "onClick");
		GameObject board = Make("Leaderboard");
		board.AddComponent<Canvas_leaderboard>();
		// Eleven texts, Text_Level0 through Text_Level10, since the bound is inclusive.
		for (int i = 0; i <= 10; i++)
			Add<Text>("Text_Level" + i, board);
		Text leader = Add<Text>("Button_Leader");
		leader.text = "Leaderboard";
		Wire(leader.gameObject, leader.gameObject.AddComponent<leader_Bling>(), "onClick");
		leader_gps quit = Add<leader_gps>("Button_Quit");
		Wire(quit.gameObject, quit, "onClick");
		leader_Bling reset = Add<leader_Bling>("Button_Reset");
		Wire(reset.gameObject, reset, "onClick");
		fb share = Add<fb>("Button_Share");
		share.AppID = "123456789";
		share.Link = "https://share.example/game";
		share.Name = "Find & Seek";
		share.Description = "Find the hidden objects";
		Wire(share.gameObject, share, "ShareScoreOnFB");
	}

	static void Win()
	{
		YourScore score = Add<YourScore>("Text_Win");
		score.gameObject.AddComponent<Text>();
		// Button_Start calls GoToStart on the YourScore component of Text_Win.
		Wire(Add<Image>("Button_Start").gameObject, score, "GoToStart");
		Menu_Box menu = Add<Menu_Box>("Menu");
		Add<Image>("Image_Menu1", menu.gameObject);
		Add<Image>("Image_Menu2", menu.gameObject);
		menu.film = Add<Image>("Image_Film").gameObject.AddComponent<Image_Film>();
	}
}

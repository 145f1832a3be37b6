using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

// The engine player's part: loads scene 0 of the build settings, then reads "click NAME" (a tap on the
// Button of the object NAME) and "wait SECONDS" (frames) and prints what is on screen after each.
Scenes.Register();
Engine.Load(0);
Show();
for (string line; !Engine.quit && (line = Console.ReadLine()) != null;)
{
	string[] words = line.Trim().Split(' ', 2);
	if (words[0] == "click" && words.Length == 2)
	{
		if (!Engine.Tap(words[1]))
			Console.WriteLine(words[1] + " can't be tapped");
	}
	else if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
		Engine.Wait(seconds);
	else
	{
		Console.WriteLine("commands: click NAME, wait SECONDS");
		continue;
	}
	Show();
}

// The loaded scene's name, each enabled Text's text and each enabled Image's sprite.
static void Show()
{
	Console.WriteLine("[" + Application.loadedLevelName + "]");
	foreach (GameObject g in Engine.Objects)
	{
		Text text = g.GetComponent<Text>();
		if (text != null && text.enabled)
			Console.WriteLine("  " + g.name + ": \"" + text.text + "\"");
		Image image = g.GetComponent<Image>();
		if (image != null && image.enabled)
			Console.WriteLine("  " + g.name + ": image " + (image.sprite == null ? "(blank)" : image.sprite.name));
	}
}

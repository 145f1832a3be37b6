using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Turns on the win menu images, fades them in one after another and then starts the film strip.
/// </summary>
public class Menu_Box : MonoBehaviour 
{
	//Reference to Image_Film instance placed as prefab.
	public Image_Film film;

	//Images in the Panel_res object.
	Image[] texts;

	// Use this for initialization
	void Awake() 
	{
		// This array also includes an Image on this object itself, if it has one.
		texts = gameObject.GetComponentsInChildren<Image>();

		//Disable all the images in menu.
		DisableMenu();

		//Initialise text to be invisible,i-e, set a trasparency of 0% with minimal intrusion to player.
		InitFade();
	}

	//Disable the text.
	void DisableMenu()
	{
		//Set the enabled feild to be false for all Image component in Panel_res.
		foreach(Image text in texts)
		{
			text.enabled = false;
		}
	}

	//Enable the text.
	void EnableMenu()
	{
		//Set the enabled feild to be true for all Image component in Panel_res.
		foreach(Image text in texts)
		{
			text.enabled = true;
		}
	}

	//At first all the images are made invisible.
	void InitFade()
	{
		foreach(Image text in texts)
		{
			//used to inintialise text to be invisible.
			text.CrossFadeAlpha(0, 1f, true);
		}
	}

	//The progression of text from invisible state to a fully visible one with transparency of 100%.
	//Each image is faded in turn, at an interval of half a second.
	IEnumerator FinalFade()
	{
		//Fade towards full visibility.
		//50 -> 70 -> 100
		foreach(Image text in texts)
		{
			// CrossFadeAlpha scales the colour's alpha, so targets above 1 give no more visibility
			// than 1.
			text.CrossFadeAlpha(50, 0.5f, false);

			yield return new WaitForSeconds(0.5f);

			text.CrossFadeAlpha(70, 1f, false);

			yield return new WaitForSeconds(0.5f);
			//Final change of transparency.
			text.CrossFadeAlpha(100, 1f, false);
		}
	}

	// Use this for initialization
	void Start() 
	{
		StartCoroutine(start());
	}

	IEnumerator start()
	{
		EnableMenu();

		yield return new WaitForSeconds(2f);

		// Started here and not waited on, so the film begins while the images are still fading in.
		StartCoroutine(FinalFade());

		film.StartChangingUI();
	}
	//Not used(experimental purpose).
	void changeFontColor()
	{
		foreach(Image text in texts)
		{
			text.color = Color.blue;
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}

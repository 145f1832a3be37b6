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
	Image[] images;

	// Use this for initialization
	void Awake() 
	{
		// This array also includes an Image on this object itself, if it has one.
		images = gameObject.GetComponentsInChildren<Image>();

		//Disable all the images in menu.
		DisableMenu();

		//Initialise the images to be invisible,i-e, set a trasparency of 0% with minimal intrusion to player.
		InitFade();
	}

	//Disable the images.
	void DisableMenu()
	{
		//Set the enabled feild to be false for all Image component in Panel_res.
		foreach(Image image in images)
		{
			image.enabled = false;
		}
	}

	//Enable the images.
	void EnableMenu()
	{
		//Set the enabled feild to be true for all Image component in Panel_res.
		foreach(Image image in images)
		{
			image.enabled = true;
		}
	}

	//At first all the images are made invisible.
	void InitFade()
	{
		foreach(Image image in images)
		{
			//used to inintialise the image to be invisible.
			image.CrossFadeAlpha(0, 1f, true);
		}
	}

	//The progression of the images from invisible state to a fully visible one with transparency of 100%.
	//Each image is faded in turn, at an interval of half a second.
	IEnumerator FinalFade()
	{
		//Fade towards full visibility.
		//50 -> 70 -> 100
		foreach(Image image in images)
		{
			// CrossFadeAlpha scales the colour's alpha, so targets above 1 give no more visibility
			// than 1.
			image.CrossFadeAlpha(50, 0.5f, false);

			yield return new WaitForSeconds(0.5f);

			image.CrossFadeAlpha(70, 1f, false);

			yield return new WaitForSeconds(0.5f);
			//Final change of transparency.
			image.CrossFadeAlpha(100, 1f, false);
		}
	}

	// Use this for initialization
	void Start() 
	{
		StartCoroutine(showMenu());
	}

	IEnumerator showMenu()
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
		foreach(Image image in images)
		{
			image.color = Color.blue;
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}

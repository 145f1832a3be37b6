using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Handles a click on a grid item: the stethoscope and hourglass count as right picks, every other
/// name as a wrong pick.
/// </summary>
public class RightObject : MonoBehaviour 
{
	//used to store original size of image to be resized to 100px,100px. So that after find of object, it can be reset to
	//its default size.
	Vector2 size;
	//Instance of ToFind. Used to call Offsetter2(), in PseudoTrans() when an object is selected by placing a pseudo image in its place.
	//ie Image_res of ToFind class.
	public TToFind tFind;

	void Awake()
	{
		// Runs in Awake, so the grid items grow before any Start or click code reads their sizes.
		EnlargeSize();
		// Each finding round starts from a score of 0.
		ScoreKeeper.ScoreReset();
	}

	//Enlarge each of the 8 objects of the grid by 5px.
	void EnlargeSize()
	{
		// Every name here must match a scene object, because GameObject.Find returns null for a
		// missing one and the next line then throws.
		string[] objects = {"OImage_meds","OImage_Hour_glass","OImage_bottle","OImage_Lock",
							"OImage_stetho","OImage_spider","OImage_inject","OImage_medbox"};
		foreach (string name in objects) 
		{
			Vector2 size = GameObject.Find(name).GetComponent<Image>().rectTransform.sizeDelta;
			GameObject.Find(name).GetComponent<Image>().rectTransform.sizeDelta = size + new Vector2(5,5);
		}
	}
	//Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}

	//Delete the object from object grid by setting the enabled field of object Image_Component to false.
	//The object is faded out and turned green before it is removed.
	IEnumerator DestroyImageObject(string name)
	{
		//for Play the "tin" sound.
		pointAudio();

		//A found object takes no more taps.
		GameObject.Find(name).GetComponent<Button>().interactable = false;

		//Store the size of the object so that the pseudo image can be sized from it.
		Vector2 size = GameObject.Find(name).GetComponent<Image>().rectTransform.sizeDelta;
		
		//Resize the image to 100px, 100px.
		GameObject.Find(name).GetComponent<Image>().rectTransform.sizeDelta = new Vector2(100,100);
		//Set the transparency to 100%.
		GameObject.Find(name).GetComponent<Image>().CrossFadeAlpha(100f, 0.5f, false);

		// The three half-second waits make a right pick take about 1.5 seconds before the image is
		// hidden and the score changes.
		yield return new WaitForSeconds(0.5f);

		//Set the transparency to 50%.
		GameObject.Find(name).GetComponent<Image>().CrossFadeAlpha(0.5f, 0.5f, false);

		yield return new WaitForSeconds(0.5f);

		//Set the transparency to 0%.
		GameObject.Find(name).GetComponent<Image>().CrossFadeAlpha(0f, 0.5f, false);
		//Set color to Green.
		GameObject.Find(name).GetComponent<Image>().color = Color.green;
	
		yield return new WaitForSeconds(0.5f);

		//Set enabled field of object Image_Component to false.(Thus, removing the object form the grid)
		GameObject.Find(name).GetComponent<Image>().enabled = false;
		GameDaemon.foundCount++;

		// The win test reads the other item's enabled flag, so the second item to be removed
		// always triggers the win, whichever order they are found in.
		if(name == "OImage_stetho" && !GameObject.Find("OImage_Hour_glass").GetComponent<Image>().enabled)
		{
			GameObject.Find("Text_Mission").GetComponent<Text>().text = "All items found !!!";
			// Started from this coroutine, the transition is still waiting while the score and
			// pseudo image updates below run.
			StartCoroutine(levelTransition());
		}
		else if(name == "OImage_Hour_glass" && !GameObject.Find("OImage_stetho").GetComponent<Image>().enabled)
		{
			GameObject.Find("Text_Mission").GetComponent<Text>().text = "All items found !!!";
			StartCoroutine(levelTransition());
		}
		else if(name == "OImage_stetho")
		{
			GameObject.Find("Text_Mission").GetComponent<Text>().text = "Item left to find: Hourglass";
		}
		else if(name == "OImage_Hour_glass")
		{
			GameObject.Find("Text_Mission").GetComponent<Text>().text = "Item left to find: Stethoscope";
		}
      
		//Send score to score keeper
		ScoreKeeper.Score50();

		//Select the pseudo image and place it in the position of the removed image.
		this.size = size;
		PseudoTrans(name);
	}

	//Load the win scene after 2 seconds.
	IEnumerator levelTransition()
	{
		// The two-second wait leaves time for the "All items found" text to be read before the
		// scene changes.
		yield return new WaitForSeconds(2f);

		Application.LoadLevel("Win");
	}

	//This coroutine is called when a wrong object is selected by clicking or tapping.
	IEnumerator WrongObjectSelected(string name)
	{
		// The colour and size are saved first so the red, 100 by 100 highlight can be undone
		// afterwards.
		Color present = GameObject.Find(name).GetComponent<Image>().color;
		//The object takes no more taps until it is restored, so a second tap saves no highlight.
		GameObject.Find(name).GetComponent<Button>().interactable = false;
		
		Vector2 presentSizeDelta = GameObject.Find(name).GetComponent<Image>().rectTransform.sizeDelta;

		//Resize the image to 100px, 100px.
		GameObject.Find(name).GetComponent<Image>().rectTransform.sizeDelta = new Vector2(100,100);
		
		//Set the image color to Red.
		GameObject.Find(name).GetComponent<Image>().color = Color.red;
		
		//Set the transparency to 100%.
		GameObject.Find(name).GetComponent<Image>().CrossFadeAlpha(100f, 0.5f, false);

		yield return new WaitForSeconds(0.5f);

		//Set the transparency to 50%.
		GameObject.Find(name).GetComponent<Image>().CrossFadeAlpha(0.5f, 0.5f, false);
		
		yield return new WaitForSeconds(0.5f);

		// Together with the wait above, the image stays red for a full second after the fade to 50
		// starts.
		yield return new WaitForSeconds(0.5f);
		//Set color to original.
		GameObject.Find(name).GetComponent<Image>().color = present;

		//Set size to present
		GameObject.Find(name).GetComponent<Image>().rectTransform.sizeDelta = presentSizeDelta;
		GameObject.Find(name).GetComponent<Button>().interactable = true;

		//Send score to score keeper
		ScoreKeeper.Score25r();
	}

	//Select the pseudo image and place it in the position of the removed image.
	void PseudoTrans(string name)
	{ 
		//Active pseudo image and inactive the original text accordingly.
		if(name.Equals("OImage_stetho"))
		{
			//The pseudo image.
			GameObject.Find("Image_res1").GetComponent<Image>().sprite = Resources.Load("demo/stetho", typeof(Sprite))as Sprite;
			// This uses the size field that DestroyImageObject stored, so it must run after that
			// coroutine has saved the item's size.
			GameObject.Find("Image_res1").GetComponent<Image>().rectTransform.sizeDelta = size + new Vector2(15,15);

			//It's original text.
			GameObject.Find("Text_ob1").GetComponent<Text>().enabled = false;
			//The pseudo image.
			GameObject.Find("Image_res1").GetComponent<Image>().enabled = true;

			//Offset the scroll panel by using info in Offsetter2().
			tFind.Offsetter2(GameObject.Find("Image_res1").GetComponent<RectTransform>(), true);
		}
		else if(name.Equals("OImage_Hour_glass"))
		{
			//The pseudo image.
			GameObject.Find("Image_res2").GetComponent<Image>().sprite = Resources.Load("demo/hourglass", typeof(Sprite))as Sprite;
			GameObject.Find("Image_res2").GetComponent<Image>().rectTransform.sizeDelta = size + new Vector2(15,15);

			//It's original text.
			GameObject.Find("Text_ob2").GetComponent<Text>().enabled = false;
			//The pseudo image.
			GameObject.Find("Image_res2").GetComponent<Image>().enabled = true;

			//Offset the scroll panel by using info in Offsetter2().
			tFind.Offsetter2(GameObject.Find("Image_res2").GetComponent<RectTransform>(), false);
		}
	}

	//Called by the manager RightObject instance.
	public void Check(string name)
	{
		// Only the two names below are right picks; any other name, including an unknown one,
		// costs 25 points.
		switch(name)
		{
			//Check the name of the object and call required couroutine.
		case "OImage_stetho":
			StartCoroutine(DestroyImageObject("OImage_stetho"));
			break;
		case "OImage_Hour_glass":
			StartCoroutine(DestroyImageObject("OImage_Hour_glass"));
			break;
		default:
			StartCoroutine(WrongObjectSelected(name));
			break;
		}
	}

  //Plays the click sound.
	public void pointAudio()
	{
		// Needs a scene object named "AS" with an AudioSource component.
		GameObject.Find("AS").GetComponent<AudioSource>().Play();
	}

	//Back to Start Option
	public void iQuit()
	{
		Application.LoadLevel("MENU");
	}
}

using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// On the win screen, cycles through the sprites mad1 to mad3 from Resources/UI without end.
/// </summary>
public class Image_Film : MonoBehaviour 
{
	// Use this for initialization
	void Awake() 
	{
		//Disable at initiialization.
		gameObject.GetComponent<Image>().enabled = false;
	}

	//Use this for initialization
	void Start() 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	//Once the film needs to start rolling. The resource sprite are loaded and displayed.
	public void StartChangingUI()
	{
		//Enable the component.
		gameObject.GetComponent<Image>().enabled = true;
		//Get in the action.
		StartCoroutine(changeUI());
	}

	//Change the image components sprite per 3 sec interval.
	//The interval is allowed to be changes for convenient viewing. WaitForSeconds() for this.
	//The loop repeats forever! The idea is to give a feel for continous change of pictures.
	IEnumerator changeUI()
	{
		while(true)
		{
			for(int i = 1; i <=3; ++i)
			{
			//Load the resource from Resources/UI/X.
			//Using the forward slash operator '/' .
			gameObject.GetComponent<Image>().sprite = Resources.Load("UI/mad" + i , typeof(Sprite))as Sprite;

			// Image.fillAmount is clamped to the range 0 to 1, so 100 gives a full fill.
			gameObject.GetComponent<Image>().fillAmount = 100f;

			yield return new WaitForSeconds(3f);
			}
		}
	}
}

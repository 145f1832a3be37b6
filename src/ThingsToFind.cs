/*
 * Hides an Image under each of the two objects named Image_ob1 and Image_ob2 on Awake: it finds
 * both objects, takes an Image from each one's children, searches again from that Image, and
 * disables the result, in that order.
 */
using UnityEngine;
using UnityEngine.UI;

public class ThingsToFind : MonoBehaviour 
{
	GameObject[] initArr = new GameObject[2];
	
	Image[] images = new Image[2];

	void Awake() 
	{
		InitGameObjects();
		
		InitImageChildObjects();

		InitNestedImages();

		DisableImages();
	}
	
	void InitGameObjects()
	{
		initArr[0] = GameObject.Find("Image_ob1");
		initArr[1] = GameObject.Find("Image_ob2");
	}

	void InitImageChildObjects()
	{
		int i = 0;
		// The slot index follows initArr, so images[0] belongs to Image_ob1.
		foreach(GameObject obj in initArr)
		{
			images[i] = obj.GetComponentInChildren<Image>();
			i++;
		}
	}

	void InitNestedImages()
	{
		int i = 0;
		foreach(Image img in images)
		{
			images[i] = img.GetComponentInChildren<Image>();
			i++;
		}
	}

	void DisableImages()
	{
		
		foreach(Image img in images)
		{
			Debug.Log(img.gameObject.ToString());
			img.enabled = false;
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
}

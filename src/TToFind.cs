using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Moves the list of items to find to show a newly found item, and puts it back at its original
/// offsets after a delay.
/// </summary>
public class TToFind : MonoBehaviour 
{
	Vector3 position;

	//Return the scroll view in the original form.
	Vector2 offsetMinOrg;
	Vector2 offsetMaxOrg;

	//The scroll view.
	public ScrollRect scroll;
	RectTransform scrollTransform;

	//Use this for initialization
	void Start() 
	{
		// This loop puts the offsets back every ten seconds, whatever Offsetter2 is doing.
		StartCoroutine(reset());
	}

	void Awake() 
	{
		//Called by Awake()
		Init();
	}
	
	// Update is called once per frame
	void Update () 
	{
	}

	//Initiallze all the instances variables.
	void Init()
	{
		// The position and offsets saved in Awake are what every later reset goes back to.
		position = GetComponent<RectTransform>().position;

		//getting earlier original values
		offsetMaxOrg = gameObject.GetComponent<RectTransform>().offsetMax;
		offsetMinOrg = gameObject.GetComponent<RectTransform>().offsetMin;

		//The scroll view object.
		scroll = GameObject.Find("Things_Scroller").GetComponent<ScrollRect>();
		scrollTransform = GetComponent<RectTransform>();
	}

	//Reset the section to its original offsets.
	//This is done at an interval of 10 secs.
	IEnumerator reset()
	{
		while(true)
		{
			yield return new WaitForSeconds(10f);
			gameObject.GetComponent<RectTransform>().offsetMax = offsetMaxOrg;
			gameObject.GetComponent<RectTransform>().offsetMin = offsetMinOrg;
		}
	}

	IEnumerator reset2()
	{
		yield return new WaitForSeconds(2f);
		gameObject.GetComponent<RectTransform>().offsetMax = offsetMaxOrg;
		gameObject.GetComponent<RectTransform>().offsetMin = offsetMinOrg;
	}

	//Move the section by the horizontal distance between its original position and the given position.
	public void Offsetter(Vector3 subjectPos)
	{
		Debug.Log("Inside Offsetter");
		
		float dist = 0;

		bool digress = false;

		// The section is moved in the opposite direction to the subject. For example, with the
		// original x at 10 and a subject x of 4, dist is 6 and the section moves to x = 16.
		if(subjectPos.x < position.x)
		{
			dist = Mathf.Abs(position.x - subjectPos.x);
			digress = true;
		}
		else
			{
			digress = false;
			dist = Mathf.Abs(subjectPos.x - position.x);
		}

		if(dist != 0 && digress == true)
		gameObject.GetComponent<RectTransform>().position = new Vector3(position.x + dist, position.y, position.z);

		else if(dist != 0 && digress == false)
		gameObject.GetComponent<RectTransform>().position = new Vector3(position.x - dist, position.y, position.z);

		Debug.Log(subjectPos.x.ToString());
		Debug.Log(position.x.ToString());
		Debug.Log(dist.ToString());

	}

	//Shift the section's offsets, left or right, and restore them after 2 seconds.
	public void Offsetter2(RectTransform subjectPos, bool left)
	{
		// Left moves both offsets by +35; otherwise both move by -100. In both cases reset2 undoes
		// it after two seconds.
		if(left)
		{
			gameObject.GetComponent<RectTransform>().offsetMax += new Vector2(35, 35);
			gameObject.GetComponent<RectTransform>().offsetMin += new Vector2(35, 35);

			Debug.Log("Block 1");
		}
		else
		{
			gameObject.GetComponent<RectTransform>().offsetMax -= new Vector2(100, 100);
			gameObject.GetComponent<RectTransform>().offsetMin -= new Vector2(100, 100);

			Debug.Log("Block 2");
		}
		// Each call starts a separate reset coroutine, so calls close together are each undone by
		// their own timer.
		StartCoroutine(reset2());
	}

	//Centre the item in the scroll view by setting the vertical scroll position.
	public void CenterToItem(RectTransform obj)
	{
		// The item's place in the list, from 1 for the first to 0 for the last, is the scroll
		// position that brings it to the middle of the view.
		float newnormalizedPosition = (float)obj.transform.GetSiblingIndex() /
		 							(scroll.content.transform.childCount - 1);

		newnormalizedPosition = Mathf.Clamp01(1 - newnormalizedPosition);
		scroll.verticalNormalizedPosition = newnormalizedPosition;

		Debug.Log(newnormalizedPosition);

	}
}

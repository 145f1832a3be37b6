using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Pulses the title's size in a loop; nothing in this class ever sets isChecked, so the loop keeps
/// running.
/// </summary>
public class Title_Behavior : MonoBehaviour 
{
	//Condition for stopping the loop in Pulse().
	private bool isChecked;

	void Awake () 
	{
	}

	//Use this for initialization
	void Start () 
	{
		Debug.Log("In Start()");
		StartCoroutine(Pulse());
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
	
	//Using a coroutine to call the running of internal logic.
	IEnumerator Pulse()
	{
		Debug.Log("before while");
		//Pulse the size of the title while isChecked is false.
		while(isChecked == false)
		{
			// The size is read again at the start of each pass, and each pass ends at that size,
			// so there is no lasting growth.
			Vector2 sizeIni = gameObject.GetComponent<Image>().rectTransform.sizeDelta; 

			//Grow by 10px.
			gameObject.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(sizeIni.x + 10, sizeIni.y + 10);
			yield return new WaitForSeconds(0.25f);

			//Grow by 15px.
			gameObject.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(sizeIni.x + 15, sizeIni.y + 15);
		
			yield return new WaitForSeconds(0.5f);

			//Back to original size.
			gameObject.GetComponent<Image>().rectTransform.sizeDelta = sizeIni;

			yield return new WaitForSeconds(0.5f);
		}
	}
}

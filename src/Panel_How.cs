using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// A help panel that stays hidden until Activate is called, then shows its text for seven seconds.
/// </summary>
public class Panel_How : MonoBehaviour 
{
	void Awake() 
	{
		Disable();
	}

	//Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

    //Disable panel by emptying the text and disabling the transparency effect.
	void Disable()
	{
		EmptyText();
		FadeOut();
	}

	//Fade out text of the panel
	void FadeOut()
	{
		// Only the first child Image is hidden, as GetComponentInChildren returns a single
		// component.
		gameObject.GetComponentInChildren<Image>().enabled = false;
	}

	//Empty out the Text field of the panel
	void EmptyText()
	{
		gameObject.GetComponentInChildren<Text>().enabled = false;
        gameObject.GetComponentInChildren<Text>().text = string.Empty;
	}

    //Activate() triggers the ActivateCoroutine()
	//Desired effects by ActivateCoroutine().
	public void Activate()
	{
		// A running timer is stopped first, so the panel shows for seven seconds from the last call.
		StopAllCoroutines();
		StartCoroutine(ActivateCoroutine());
	}

	//Perform the visual effects by doing the neccessary filling in.
	IEnumerator ActivateCoroutine()
	{
		Enable();

		yield return new WaitForSeconds(7);

		Disable();
	}
	
	//Enable panel by filling in the text and enabling the transparency effect.
	void Enable()
	{
		gameObject.GetComponentInChildren<Image>().enabled = true;
		gameObject.GetComponentInChildren<Text>().enabled = true;
		gameObject.GetComponentInChildren<Text>().text = "The \"how to\",on playing the game goes here!!.";
	}


}

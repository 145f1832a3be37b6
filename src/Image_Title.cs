using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Grows the title from 100 px smaller than its original size back up to that size when it appears.
/// </summary>
public class Image_Title : MonoBehaviour 
{
	//orginal size of the image in the aspect
	Vector2 sizeIni;
	
	Image title;//cache

	void Awake() 
	{
		title = gameObject.GetComponent<Image>();
		
		title.enabled = false;
		
		// The size is read before the image is shrunk, so it is the original size set in the
		// editor.
		sizeIni = title.rectTransform.sizeDelta;
		
		StartCoroutine(sizer());
	}
	IEnumerator sizer()
	{
		//The original size less 100px, from which the image grows.
		Vector2 newSize = sizeIni - new Vector2(100f,100f);
		
		title.rectTransform.sizeDelta = newSize;
		
		title.enabled = true;
		float growth = 10f;
		
		// Ten steps of 10 px, 0.1 s apart: the last step adds 100 px and brings the title back to
		// its original size in about one second.
		for(int i = 0; i <= 9 ; ++i)
		{
			yield return new WaitForSeconds(0.1f);
			title.rectTransform.sizeDelta = newSize + new Vector2(growth, growth);
		
			growth+=10;
		}
	}

	// Use this for initialization
	void Start() 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
}

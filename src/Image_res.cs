using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps its Image hidden until Enable is called.
/// </summary>
public class Image_res : MonoBehaviour 
{

	// Use this for initialization
	void Start() 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	//Call Disable() in Awake().
	void Awake()
	{
		Disable();
	}

	//Set enabled field of component to false.
	void Disable()
	{
		gameObject.GetComponent<Image>().enabled = false;
	}

	//Called by Panel_res instance.
	public void Enable()
	{
		gameObject.GetComponent<Image>().enabled = true;
	}
}

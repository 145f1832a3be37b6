using UnityEngine;

/// <summary>
/// Spreads the child panels out horizontally when the object wakes.
/// </summary>
public class Level_Items_Init : MonoBehaviour 
{
	private RectTransform primePanel;
	private RectTransform[] referencePanels;

	//Use this for initialization
	void Start () 
	{
	
	}

	void Awake() 
	{
		referencePanels = GetComponentsInChildren<RectTransform>();
		
		// Index 0 is this object's own RectTransform, so index 1 is the first child.
		primePanel = referencePanels[1];
		
		distribute();
	}
	
	//Throughly Distribute the descendants from the primary level
	void distribute()
	{
		int i = 0;
		foreach (RectTransform rt in referencePanels)
		{
			// Index 0 (this object) and index 1 (the first child) stay where they are; each later
			// child moves by i times 100 along x.
			if(i > 1)
				rt.localPosition += new Vector3(i * 100,0,0);
			i++;
		}
	}

	//Update is called once per frame
	void Update () 
	{
	
	}
}

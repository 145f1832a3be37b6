using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Has no behaviour; all of its methods are empty.
/// </summary>
public class ObjectToFind : MonoBehaviour 
{
	void Awake() 
	{
	
	}

	//Use this for initialization
	void Start() 
	{
	
	}

	//Update is called once per frame
	void Update () 
	{
	
	}

}

using UnityEngine;
using UnityEngine.UI;

public class Next_LS : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void Awake () {

	}

	public void onClick () {

		Debug.Log (Storage.currentLevel);

		// Next level is the next build index, so level scenes must sit in consecutive build order.
		Application.LoadLevel (Storage.currentLevel + 1);

	}



}

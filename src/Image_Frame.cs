using UnityEngine;
using UnityEngine.UI;

public class Image_Frame : MonoBehaviour {

	Image[] images;

	void Awake () {

		images = GetComponentsInChildren<Image> ();

		// Needs at least two child Images; index 0 may be this object's own Image.
		Utils.SetTransparency (images [0], 0.6f);

		Utils.SetTransparency (images [1], 0.7f);

		Brighten ();


	
	}
		
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void Brighten () {

		// Color channels clamp at 1, so 255 acts as opaque white, overriding the 0.7 just set.
		images [1].color = new Color (255f, 255f, 255f, 255f);

	}
}

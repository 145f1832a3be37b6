/*
 * Shuffles the positions of the ten children of Game_Holder when the scene starts.
 */
using UnityEngine;
using System.Collections;

public class Randomizer : MonoBehaviour {

	RectTransform[] children = new RectTransform[11];
	Vector3[] positionMatrix = new Vector3[10];

	void init () {

		// GetComponentsInChildren includes Game_Holder itself at index 0, so indices 1 to 10 are
		// the children.
		children = GameObject.Find ("Game_Holder").GetComponentsInChildren<RectTransform> ();

	}

	void fillMatrix () {

		ArrayList order = new ArrayList ();

		while (true) {

			// The integer Range excludes its upper bound, giving 1 to 10, and repeats are skipped
			// until all ten appear. For an order starting 3, 7, child 1 takes child 3's old
			// position and child 2 takes child 7's.
			int index = Random.Range (1, 11);

			if (order.Contains (index)) 
				continue;
			else {

				order.Add (index);

			}

			if (order.Count == 10)
				break;

		}

		for (int k = 0; k < 10; k++) {

			positionMatrix [k] = children [System.Convert.ToInt32 (order [k])].transform.position;

		}
			

		for (int k = 0; k < 10; k++) {

			children [k + 1].transform.position = positionMatrix [k];

		}
	}

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

	}


	void Awake () {
		
		init ();

		fillMatrix ();

	}


}

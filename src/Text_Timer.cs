using UnityEngine;
using System.Collections;
using UnityEngine.UI;

//TImer text object on the screen.
public class Text_Timer : MonoBehaviour 
{
		//Item found at a time.
		int count;

		//All obs found?
		bool allObsFound;

		//Is the clocker coroutine running?
		bool isRunning;

		//Use this for initialization
		void Start() 
		{
			//Set count to 0.
			count = 0;

			// Shows "0" before the first second has passed.
			GetComponent<Text>().text = "0";
		}

		//Allocation of storages.
		void Awake()
		{
			allObsFound = false;
		}
		
		// Update is called once per frame
		void Update () 
		{
			//Check if all items are not found, game is not paused from menu and timer already not running.
			//Start the clocker coroutine to start the counter(timer).
			while(!allObsFound && (Button_Pause.isPause == false) && !isRunning)
				StartCoroutine(clocker());
		}

		//Get the total time taken to complete the game. called by the YourScore instance.
		public int getTime()
		{
			return count;
		}


		//Update the time every 1 sec.
		//Coroutine because the work is at an interval.
		IEnumerator clocker()
		{
			//Set code running to be true. To avoid overlap of another instance being created
			//with previous instance still in operation and not having reached the end of operation.
			isRunning = true;

			//Wait for 1 second before updating the time taken.
			yield return new WaitForSeconds(1);
				
			// Counts whole seconds of unpaused play, and stops only when allObsFound is true.
			count++;
			GetComponent<Text>().text = "    " + count;
				
			//Reset the condition to allow a new instance of the code be created when the requirements are satisfied.
			isRunning = false;
		}
}

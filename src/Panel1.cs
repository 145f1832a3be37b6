/*
 * Offers hints behind a rewarded video. Yes shows a Unity Ads video and, once it finishes, places
 * the panel prefab under the canvas. No returns the canvas to camera mode, toggles the pause off
 * and destroys this panel. Update polls ad readiness each frame. A failed, skipped or unready ad
 * shows a two-second notice on this object's Text while the buttons are locked.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.Advertisements;


public class Panel1 : MonoBehaviour
{

    // manage trough editor not the zone rewarded but the premium Ads
    public string zoneId;

   Button[] buttons;

    Button_Pause pause;

    bool isInteractable = false;

    public GameObject panel;

    /// <summary>
    /// Static, so only the name of the most recently awoken instance is kept. It includes any
    /// "(Clone)" suffix, which lets GameObject.Find in HintsObj match this instance.
    /// </summary>
    public static string Panel1Name;


    void Awake()
    {

        buttons = GetComponentsInChildren<Button>();

        pause = FindObjectOfType<Button_Pause>();

        Panel1Name = name;

        Debug.Log (Panel1Name);

        // The order comes from GetComponentsInChildren: the first button found acts as Yes and the
        // second as No.
        buttons[0].onClick.AddListener(() => { Yes(); });

        buttons[1].onClick.AddListener(() => { No(); });
 

    }

    void cameraReset()
    {

        Canvas canvas = FindObjectOfType<Canvas>();

        canvas.renderMode = RenderMode.ScreenSpaceCamera;

    }

    void Yes()
    {
        Debug.Log("Button Yes Pressed!!!");

        showAd();
    }

    void No()
    {
        Debug.Log("Button No Pressed!!!");

        cameraReset();

        pause.OnClickPause();

        Destroy(gameObject);
    } 

    void OnClick(string name)
    {

        if (name == "Button_No")
        {

            Debug.Log("Button No Pressed!!!");

            pause.OnClickPause();

            cameraReset();

            Destroy(gameObject);

        }

        else if (name == "Button_Yes")
        {

            Debug.Log("Button Yes Pressed!!!");

            showAd();
        }
    }

    void Update()
    {

        // An empty editor value is turned into null before it reaches the Advertisement calls.
        if (string.IsNullOrEmpty(zoneId))
        {
            zoneId = null;
        }

        isInteractable = Advertisement.IsReady(zoneId);

    }

    void showAd()
    {

        if (isInteractable)
        {

            if (string.IsNullOrEmpty(zoneId))
            {

                zoneId = null;

            }

            ShowOptions options = new ShowOptions();

            options.resultCallback = HandleShowResult;

            Advertisement.Show(zoneId, options);
        }

        else
        {

            showNotice("Please check your internet connectivity...");

        }

    }

    void showNotice(string notice)
    {

        // The current text is saved so noticeRoutine can put it back after two seconds.
        string text = GetComponent<Text>().text;

        foreach (Button btn in buttons)
        {

            btn.interactable = false;

        }

        StartCoroutine(noticeRoutine(text, notice));

    }

    IEnumerator noticeRoutine(string text, string notice)
    {

        GetComponent<Text>().text = notice;

        yield return new WaitForSeconds(2);

        GetComponent<Text>().text = text;


        foreach (Button btn in buttons)
        {

            btn.interactable = true;

        }
    }

    private void HandleShowResult(ShowResult result)
    {

        switch (result)
        {
            // Only a finished video opens the hint panel; failed and skipped results get the same
            // notice.
            case ShowResult.Finished:

                Debug.Log("Video completed. Offer a reward to the player.");

                showPanel ();

                break;

            case ShowResult.Failed:

                showNotice("Watching the whole video is mandatory to view the hints");

                break;

            case ShowResult.Skipped:

                showNotice("Watching the whole video is mandatory to view the hints");


                break;

        }

    }

	void showPanel () {

		{	

			Canvas canvas = FindObjectOfType<Canvas> ();

			Transform t = canvas.transform;

			canvas.renderMode = RenderMode.ScreenSpaceOverlay;

			GameObject duplicate = Instantiate (panel, t.position, t.rotation) as GameObject;

			duplicate.transform.SetParent (t);

		}

	}

}

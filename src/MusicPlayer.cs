using UnityEngine;

/// <summary>
/// Keeps one music object alive across scene loads so the music is not restarted.
/// </summary>
public class MusicPlayer : MonoBehaviour 
{
	//Singleton, only one instance is kept across scenes.
	static MusicPlayer instance = null;
	//Use this for initialization
	void Start() 
	{
	
	}

	void Awake()
	{
		// A copy placed in a later scene removes itself here, so the music already playing carries
		// on without a break.
		if(instance != null)
		{
			DestroyObject(gameObject);
		}

		else
		{
			instance = this;
			DontDestroyOnLoad(gameObject);
		}
	}

	// Update is called once per frame
	void Update () 
	{
	
	}
}

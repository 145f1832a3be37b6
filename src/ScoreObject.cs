using UnityEngine;

/// <summary>
/// Gives GameDaemon the round's score that ScoreKeeper keeps.
/// </summary>
public class ScoreObject : MonoBehaviour 
{
	public int getScore()
	{
		return ScoreKeeper.getScore();
	}
}

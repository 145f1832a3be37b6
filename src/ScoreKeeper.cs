using UnityEngine;

//Temporary static structure to keep track of player progress.
public static class ScoreKeeper 
{	
	//Holds score upladated at runtime.
	static int SCORE;
	//Stored scores of the levels.
	static int[] levelScores = new int[14];

	//Return current value of score.
	public static int getScore()
	{
		return SCORE;
	}
	//Increment value of Score. Value incremented when correct item selected but, this value is used for determining 
	//current count of items selected. ie used at runtime/game time.
	public static void ScorePlusPlus()
	{
	// Adds one to the same SCORE that the points methods change.
	SCORE += 1;
	}
	//Increment value of Score by 50.
	public static void Score50()
	{
		SCORE = SCORE + 50;
	}
	//Decrement value of Score by 25.
	public static void Score25r()
	{
		SCORE = SCORE - 25;

		// A wrong pick never takes the score below zero.
		if(SCORE < 0)
			SCORE = 0;
	}

	//Reset value of Score.(ie SCORE = 0;)
	public static void ScoreReset()
	{
		SCORE = 0;
	}
	//Store the current value of Score after game level ends.
	public static void storeInPrefs()
	{
		PlayerPrefs.SetInt("HighScore", SCORE);
	}

	//Get the current/stored value of Score.
	public static void getInPrefs()
	{
		SCORE = PlayerPrefs.GetInt("HighScore");
	}

	//Uing an array to store the value of Score incase of a return to level.
	//In case for a return of level the score does not need to go, meaning there
	//is no reset. Use array to store the scores of all the levels.
	//Transistion of score from level to level done with use of this function.
	public static void levelTrans(int level)
	{
		// The level must be in the range 0 to 13, or the array index throws.
		levelScores[level] = SCORE;
		ScoreReset();
	}

	//Reset the stored high score to 0.
	public static void prefReset()
	{
		PlayerPrefs.SetInt("HighScore", 0);		
	}

	//Reset the stored high score to 0 and reset the levelScores[] array to 0, 
	//so that the value of a scene after level transition for a recently started game at score 0.
	public static void startReset()
	{
		ScoreReset();

		// Clears the scores saved for every level as well as the current score and the stored high
		// score.
		for(int i = 0; i < levelScores.Length; i++)
		{
			levelScores[i] = 0;
		}
		prefReset();
	}
}

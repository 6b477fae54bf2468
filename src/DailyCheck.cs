/*
 * Each frame while DailySuccess is 0, this checks the open scene's bars or minigame scores against
 * the active challenge flags and sets DailySuccess to 1 on the first match. OnLevelWasLoaded
 * records which kind of scene is open from its build index. Quitting the application sets all nine
 * challenge flags back to 0.
 */
using UnityEngine;

public class DailyCheck : MonoBehaviour {
	
	/// <summary>
	/// Each marker is 1 only in its scene and stays 0 until a level has loaded.
	/// </summary>
	private int bathroom;
	private int kitchen;
	private int game;

	void Start () {
	}

	void OnApplicationQuit()
	{
		PlayerPrefs.SetInt("DailyCoins",0);
		PlayerPrefs.SetInt("DailyFood",0);
		PlayerPrefs.SetInt("DailyBath",0);
		PlayerPrefs.SetInt("DailyFlappy",0);
		PlayerPrefs.SetInt("DailyBubble",0);
		PlayerPrefs.SetInt("DailyCarRacing",0);
		PlayerPrefs.SetInt("DailyMemo",0);
		PlayerPrefs.SetInt("DailyInfinite",0);
		PlayerPrefs.SetInt("DailyFallDown",0);
	}

	void Update()
	{
		// Nothing in this class resets DailySuccess to 0 once it is 1.
		if (PlayerPrefs.GetInt("DailySuccess") == 0)
		{
			if(Application.loadedLevelName == "Accueil" || Application.loadedLevelName == "Kitchen"|| Application.loadedLevelName == "Room" || Application.loadedLevelName == "Bathroom" || Application.loadedLevelName == "Game")
			{
				// The bath challenge succeeds only when the toilet bar is above 0.999, which means
				// effectively full.
				if(bathroom == 1 && PlayerPrefs.GetInt("DailyBath") == 1 && PlayerPrefs.GetFloat("BarToilet") > 0.999f && PlayerPrefs.GetFloat("BarToilet") > 0.9f)
					PlayerPrefs.SetInt("DailySuccess",1);
				if(kitchen == 1 && PlayerPrefs.GetInt("DailyFood") == 1 && PlayerPrefs.GetFloat("BarHunger") > 0.999f)
					PlayerPrefs.SetInt("DailySuccess",1);
				if(game == 1)
				{
					// Each score must be strictly above its threshold. For example, a Flappy score
					// of 20 is not enough but 21 is.
					if(PlayerPrefs.GetFloat("ScoreCarRacing") > 1000f && PlayerPrefs.GetInt("DailyCarRacing") == 1)
						PlayerPrefs.SetInt("DailySuccess",1);
					if(PlayerPrefs.GetInt("ScoreFallDown") > 50 && PlayerPrefs.GetInt("DailyFallDown") == 1)
						PlayerPrefs.SetInt("DailySuccess",1);
					if(PlayerPrefs.GetInt("ScoreFlappy") > 20 && PlayerPrefs.GetInt("DailyFlappy") == 1)
						PlayerPrefs.SetInt("DailySuccess",1);
					if(PlayerPrefs.GetInt("ScoreBubble") > 200 && PlayerPrefs.GetInt("DailyBubble") == 1)
						PlayerPrefs.SetInt("DailySuccess",1);
					if(PlayerPrefs.GetInt("ScoreMemory") > 40 && PlayerPrefs.GetInt("DailyMemo") == 1)
						PlayerPrefs.SetInt("DailySuccess",1);
					if(PlayerPrefs.GetInt("ScoreInfinite") > 500 && PlayerPrefs.GetInt("DailyInfinite") == 1)
						PlayerPrefs.SetInt("DailySuccess",1);
				}
			}
		}
	}

	void OnLevelWasLoaded(int level)
	{
		// Build indices 7 and 0 both count as the game scene. Each marker is assigned on every
		// load, so leaving its scene sets it back to 0.
		if (level == 7 || level == 0) 
		{
			game = 1;
		}
		else
			game = 0;
		if (level == 6) {
			bathroom = 1;
		}
		else
			bathroom = 0;
		if (level == 5) {
		kitchen = 1;
		}
		else
			kitchen = 0;
	}
}

using UnityEngine;
using System.Collections; // Importation des fonctions de base de l'API
using System; // Importation pour l'appel DateTime

// Définition de la class (définition de script)
public class ChallengeSuccess : MonoBehaviour
{

	private int day; // Variable "jour" interne et privé
	private int stickers;


	/// <summary>
	/// Today as "Today" stores it: days since year 1, so the same day of another month is another
	/// day. DailyChallenge compares "Today" with it too.
	/// </summary>
	internal static int Day()
	{
		return (int)(DateTime.Today.Ticks / TimeSpan.TicksPerDay);
	}

	// Pour chaque image
	void Update()
	{
		// Read each frame so a session past midnight sees the new day.
		day = Day(); // Récupérer la date d'aujourd'hui

		if (Application.loadedLevelName == "Accueil"
			|| Application.loadedLevelName == "Kitchen"
			|| Application.loadedLevelName == "Room"
			|| Application.loadedLevelName == "Bathroom"
			|| Application.loadedLevelName == "Game")
		{

			// Scores are cleared once, as a success is about to be rewarded below, so scores made
			// later that day are kept.
			if (PlayerPrefs.GetInt ("DailySuccess") == 1
				&& PlayerPrefs.GetInt ("Today") != day)
			{
				PlayerPrefs.SetFloat ("ScoreCarRacing", 0);
				PlayerPrefs.SetInt ("ScoreFallDown", 0);
				PlayerPrefs.SetInt ("ScoreFlappy", 0);
				PlayerPrefs.SetInt ("ScoreBubble", 0);
				PlayerPrefs.SetInt ("ScoreMemory", 0);
				PlayerPrefs.SetInt ("ScoreInfinite", 0);
			}

			// DailySuccess is always cleared at the end of this block, so an achievement on a day
			// already rewarded is dropped, not kept for later.
			if (PlayerPrefs.GetInt ("DailySuccess") == 1)
			{

				if (PlayerPrefs.GetInt ("DailyCoins") == 1 && PlayerPrefs.GetInt ("Today") != day)
				{
					// Writing Today first makes every later branch fail its date test, so only one
					// reward is given per day even if several Daily flags are set.
					PlayerPrefs.SetInt ("Today", day);
					PlayerPrefs.SetInt ("DailySuccess", 0);
					// Int Range excludes the upper bound: a sticker number from 1 to 12, and a
					// duplicate just sets the same key again.
					stickers = UnityEngine.Random.Range (1,13);
					PlayerPrefs.SetInt ("Collection" + stickers, 1);
					// Loaded additively so the reward screen sits on top of the current scene.
					Application.LoadLevelAdditive ("Reward");
				}

				if (PlayerPrefs.GetInt ("DailyFood") == 1 && PlayerPrefs.GetInt ("Today") != day)
				{
					PlayerPrefs.SetInt ("Today", day);
					PlayerPrefs.SetInt ("DailySuccess", 0);
					PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins")+1000);
					Application.LoadLevelAdditive ("Reward");
				}

				if (PlayerPrefs.GetInt ("DailyBath") == 1 && PlayerPrefs.GetInt ("Today") != day)
				{
					PlayerPrefs.SetInt ("Today", day);
					PlayerPrefs.SetInt ("DailySuccess", 0);
					PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins")+1000);
					Application.LoadLevelAdditive ("Reward");
				}

				if (PlayerPrefs.GetInt ("DailyFlappy") == 1 && PlayerPrefs.GetInt ("Today") != day)
				{
					PlayerPrefs.SetInt ("Today", day);
					PlayerPrefs.SetInt ("DailySuccess", 0);
					PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins")+1000);
					Application.LoadLevelAdditive ("Reward");
				}

				if (PlayerPrefs.GetInt ("DailyBubble") == 1 && PlayerPrefs.GetInt ("Today") != day)
				{
					PlayerPrefs.SetInt ("Today", day);
					PlayerPrefs.SetInt ("DailySuccess", 0);
					PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins")+1000);
					Application.LoadLevelAdditive ("Reward");
				}

				if (PlayerPrefs.GetInt ("DailyCarRacing") == 1 && PlayerPrefs.GetInt ("Today") != day)
				{
					PlayerPrefs.SetInt ("Today", day);
					PlayerPrefs.SetInt ("DailySuccess", 0);
					PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins")+1000);
					Application.LoadLevelAdditive ("Reward");
				}


				if (PlayerPrefs.GetInt ("DailyInfinite") == 1 && PlayerPrefs.GetInt ("Today") != day)
				{

					PlayerPrefs.SetInt ("Today", day);
					PlayerPrefs.SetInt ("DailySuccess", 0);
					PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins")+1000);
					Application.LoadLevelAdditive ("Reward");
				}

				if (PlayerPrefs.GetInt ("DailyFallDown") == 1 && PlayerPrefs.GetInt ("Today") != day)
				{

					PlayerPrefs.SetInt ("Today", day);
					PlayerPrefs.SetInt ("DailySuccess", 0);
					PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins")+1000);
					Application.LoadLevelAdditive ("Reward");
				}

				if (PlayerPrefs.GetInt ("DailyMemo") == 1 && PlayerPrefs.GetInt ("Today") != day)
				{

					PlayerPrefs.SetInt ("Today", day);
					PlayerPrefs.SetInt ("DailySuccess", 0);
					PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins")+1000);
					Application.LoadLevelAdditive ("Reward");
				}

				PlayerPrefs.SetInt ("DailySuccess", 0);

			}
		}
	}
}

/*
 * Lights up trophy badges once at scene start by comparing each mini-game's saved high score with
 * three fixed thresholds and enabling the matching bronze, silver and gold sprites. The tiers are
 * checked independently, so a score above the gold mark also enables the bronze and silver badges.
 * No badge is ever disabled here.
 */
using UnityEngine;

public class Trophy : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
			// Comparisons are strict: a FallDown high score of exactly 80 earns nothing, 81 earns
			// bronze, and 450 enables all three. A missing key reads as 0 and enables no badge.
			if (PlayerPrefs.GetInt("HighScoreFallDown") > 80)
			{
				// A badge object with this exact name must be in the scene whenever its threshold
				// is passed.
				UI2DSprite badge = GameObject.Find("FallDown - Bronze").GetComponent<UI2DSprite>();
				badge.enabled = true;
			}
			if (PlayerPrefs.GetInt("HighScoreFallDown") > 200)
			{
				UI2DSprite badge = GameObject.Find("FallDown - Silver").GetComponent<UI2DSprite>();
				badge.enabled = true;
			}
			if (PlayerPrefs.GetInt("HighScoreFallDown") > 400)
			{
				UI2DSprite badge = GameObject.Find("FallDown - Gold").GetComponent<UI2DSprite>();
				badge.enabled = true;
			}

			if (PlayerPrefs.GetInt("HighScoreFlappy") > 60)
			{
				UI2DSprite badge = GameObject.Find("Flappy - Bronze").GetComponent<UI2DSprite>();
				badge.enabled = true;
			}
			if (PlayerPrefs.GetInt("HighScoreFlappy") > 100)
			{
				UI2DSprite badge = GameObject.Find("Flappy - Silver").GetComponent<UI2DSprite>();
				badge.enabled = true;
			}
			if (PlayerPrefs.GetInt("HighScoreFlappy") > 170)
			{
				UI2DSprite badge = GameObject.Find("Flappy - Gold").GetComponent<UI2DSprite>();
				badge.enabled = true;
			}

			if (PlayerPrefs.GetInt("HighScoreBubble") > 300)
			{
				UI2DSprite badge = GameObject.Find("Bubble - Bronze").GetComponent<UI2DSprite>();
				badge.enabled = true;
			}
			if (PlayerPrefs.GetInt("HighScoreBubble") > 700)
			{
				UI2DSprite badge = GameObject.Find("Bubble - Silver").GetComponent<UI2DSprite>();
				badge.enabled = true;
			}
			if (PlayerPrefs.GetInt("HighScoreBubble") > 1500)
			{
				UI2DSprite badge = GameObject.Find("Bubble - Gold").GetComponent<UI2DSprite>();
				badge.enabled = true;
			}

			// Memory has the lowest thresholds, at 40, 70 and 100, and its badge names start with
			// "Memo".
			if (PlayerPrefs.GetInt("HighScoreMemory") > 40)
			{
				UI2DSprite badge = GameObject.Find("Memo - Bronze").GetComponent<UI2DSprite>();
				badge.enabled = true;
			}
			if (PlayerPrefs.GetInt("HighScoreMemory") > 70)
			{
				UI2DSprite badge = GameObject.Find("Memo - Silver").GetComponent<UI2DSprite>();
				badge.enabled = true;
			}
			if (PlayerPrefs.GetInt("HighScoreMemory") > 100)
			{
				UI2DSprite badge = GameObject.Find("Memo - Gold").GetComponent<UI2DSprite>();
				badge.enabled = true;
			}

			if (PlayerPrefs.GetInt("HighScoreInfinite") > 1250)
			{
				UI2DSprite badge = GameObject.Find("Infinite - Bronze").GetComponent<UI2DSprite>();
				badge.enabled = true;
			}
			if (PlayerPrefs.GetInt("HighScoreInfinite") > 2500)
			{
				UI2DSprite badge = GameObject.Find("Infinite - Silver").GetComponent<UI2DSprite>();
				badge.enabled = true;
			}
			if (PlayerPrefs.GetInt("HighScoreInfinite") > 3500)
			{
				UI2DSprite badge = GameObject.Find("Infinite - Gold").GetComponent<UI2DSprite>();
				badge.enabled = true;
			}

			// CarRacing's high score is read as a float, in line with the float score ScoreDisplay
			// saves for that game. All the other high scores are integers.
			if (PlayerPrefs.GetFloat("HighScoreCarRacing") > 1000f)
			{
				UI2DSprite badge = GameObject.Find("CarRacing - Bronze").GetComponent<UI2DSprite>();
				badge.enabled = true;
			}
			if (PlayerPrefs.GetFloat("HighScoreCarRacing") > 1500f)
			{
				UI2DSprite badge = GameObject.Find("CarRacing - Silver").GetComponent<UI2DSprite>();
				badge.enabled = true;
			}
			if (PlayerPrefs.GetFloat("HighScoreCarRacing") > 3000f)
			{
				UI2DSprite badge = GameObject.Find("CarRacing - Gold").GetComponent<UI2DSprite>();
				badge.enabled = true;
			}
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
}

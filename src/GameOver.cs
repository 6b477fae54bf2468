/*
 * Picks a bronze, silver or gold trophy sprite for the game-over screen of the loaded scene, based
 * on a score saved in PlayerPrefs. Start runs once. It compares Application.loadedLevelName with
 * six scene names, and for the match it reads that scene's key and tests it against three rising
 * thresholds. The tests are separate ifs in rising order, so each higher tier overwrites the
 * sprite set by the lower one. The child objects are switched on only once the bronze threshold is
 * passed.
 */
using System;
using UnityEngine;

public class GameOver : MonoBehaviour
{
    public Sprite bronze;
    public Sprite silver;
    public Sprite gold;
    /// <summary>
    /// Receives the tier sprite. For scores from 10 up to the bronze threshold no branch writes it,
    /// so it keeps whatever sprite it already had.
    /// </summary>
    public UI2DSprite trophy;


    // Use this for initialization
    public void Start()
    {

        // Scene names are compared exactly. A scene not listed here leaves the trophy and the
        // children as they are.
        if (Application.loadedLevelName == "CarRacing")
        {
            // Only CarRacing reads a float key, and a high-score one; the other scenes read ints.
            // A missing key reads as 0, which falls under 10 and clears the sprite.
            if (PlayerPrefs.GetFloat("HighScoreCarRacing") < 10)
            {
                trophy.sprite2D = null;
            }

            // Comparisons are strict, so a score of exactly 1000 earns no trophy. This object's
            // children are activated only from this tier up.
            if (PlayerPrefs.GetFloat("HighScoreCarRacing") > 1000)
            {
                // Below the bronze threshold the children stay in whatever active state the scene
                // gave them.
                foreach (Transform child in transform)
                {
                    child.gameObject.SetActive(true);
                }
                trophy.sprite2D = bronze;
            }

            if (PlayerPrefs.GetFloat("HighScoreCarRacing") > 1500)
            {
                trophy.sprite2D = silver;
            }

            // Example: a score of 2000 passes the 1000 and 1500 checks and fails the 3000 check,
            // so the sprite ends as silver.
            if (PlayerPrefs.GetFloat("HighScoreCarRacing") > 3000)
            {
                trophy.sprite2D = gold;
            }
        }

        if (Application.loadedLevelName == "Flappy")
        {
            if (PlayerPrefs.GetInt("ScoreFlappy") < 10)
            {
                trophy.sprite2D = null;
            }

            if (PlayerPrefs.GetInt("ScoreFlappy") > 60)
            {
                foreach (Transform child in transform)
                {
                    child.gameObject.SetActive(true);
                }
                trophy.sprite2D = bronze;
            }

            if (PlayerPrefs.GetInt("ScoreFlappy") > 100)
            {
                trophy.sprite2D = silver;
            }

            if (PlayerPrefs.GetInt("ScoreFlappy") > 170)
            {
                trophy.sprite2D = gold;
            }
        }

        if (Application.loadedLevelName == "Bubble")
        {
            if (PlayerPrefs.GetInt("ScoreBubble") < 10)
            {
                trophy.sprite2D = null;
            }

            if (PlayerPrefs.GetInt("ScoreBubble") > 300)
            {
                foreach (Transform child in transform)
                {
                    child.gameObject.SetActive(true);
                }
                trophy.sprite2D = bronze;
            }

            if (PlayerPrefs.GetInt("ScoreBubble") > 700)
            {
                trophy.sprite2D = silver;
            }

            if (PlayerPrefs.GetInt("ScoreBubble") > 1500)
            {
                trophy.sprite2D = gold;
            }
        }

        if (Application.loadedLevelName == "FallDown")
        {
            if (PlayerPrefs.GetInt("ScoreFallDown") < 10)
            {
                trophy.sprite2D = null;
            }

            if (PlayerPrefs.GetInt("ScoreFallDown") > 80)
            {
                foreach (Transform child in transform)
                {
                    child.gameObject.SetActive(true);
                }
                trophy.sprite2D = bronze;
            }

            if (PlayerPrefs.GetInt("ScoreFallDown") > 200)
            {
                trophy.sprite2D = silver;
            }

            if (PlayerPrefs.GetInt("ScoreFallDown") > 400)
            {
                trophy.sprite2D = gold;
            }
        }

        if (Application.loadedLevelName == "Memory")
        {
            if (PlayerPrefs.GetInt("ScoreMemory") < 10)
            {
                trophy.sprite2D = null;
            }

            if (PlayerPrefs.GetInt("ScoreMemory") > 40)
            {
                foreach (Transform child in transform)
                {
                    child.gameObject.SetActive(true);
                }
                trophy.sprite2D = bronze;
            }

            if (PlayerPrefs.GetInt("ScoreMemory") > 70)
            {
                trophy.sprite2D = silver;
            }

            if (PlayerPrefs.GetInt("ScoreMemory") > 100)
            {
                trophy.sprite2D = gold;
            }
        }

        // This branch reads the key ScoreInfinite, not a key named after the scene.
        if (Application.loadedLevelName == "InfiniteCar")
        {
            if (PlayerPrefs.GetInt("ScoreInfinite") < 10)
            {
                trophy.sprite2D = null;
            }

            if (PlayerPrefs.GetInt("ScoreInfinite") > 1250)
            {
                foreach (Transform child in transform)
                {
                    child.gameObject.SetActive(true);
                }
                trophy.sprite2D = bronze;
            }

            if (PlayerPrefs.GetInt("ScoreInfinite") > 2500)
            {
                trophy.sprite2D = silver;
            }

            if (PlayerPrefs.GetInt("ScoreInfinite") > 3500)
            {
                trophy.sprite2D = gold;
            }
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}

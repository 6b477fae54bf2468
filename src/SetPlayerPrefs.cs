/*
 * Seeds the saved PlayerPrefs state the first time the game runs, gated on the FirstLaunch key,
 * which GetInt reads as 0 until something sets it. Awake shows the first-launch menu and writes
 * the customisation data: the mute flag, a saved timestamp, the current selection and colour for
 * each category, and one numbered key per entry in each category. Start then writes the gameplay
 * data: daily counters, tutorial flags, coins, need bars, modifiers, collections and scores. Both
 * methods must see FirstLaunch as 0 in the same session, so only Start sets it to 1.
 */
using System;
using UnityEngine;

public class SetPlayerPrefs : MonoBehaviour
{
    
    /// <summary>
    /// Unity calls Awake before Start on the same component, so this block always runs ahead of the
    /// one in Start.
    /// </summary>
    private void Awake()
    {   
        // This block never writes FirstLaunch itself. If the flag were set here, Start's check
        // would read 1 and skip every gameplay default.
        if(PlayerPrefs.GetInt("FirstLaunch") == 0)
        {
            // GameObject.Find returns only active objects, so the scene needs an active "Menu -
            // First". If it is missing, menu is null and the loop throws before any default below
            // is written.
            GameObject menu = GameObject.Find("Menu - First");
            // Only the direct children are activated; deeper descendants keep their own active
            // state.
            foreach (Transform child in menu.transform)
            {
                child.gameObject.SetActive(true);
            }

            // TimeCompare's resume handler unpauses AudioListener only when Mute is 1, so this
            // default leaves sound on.
            PlayerPrefs.SetInt("Mute", 1);  
            // PlayerPrefs has no 64-bit setter, so the ToBinary value is stored as a string.
            // TimeCompare.Awake parses it back with Convert.ToInt64 and DateTime.FromBinary, so
            // this key must exist before that runs.
            PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());     
            // Starts at 0; TimeCompare.Awake overwrites it with the seconds elapsed since
            // sysString.
            PlayerPrefs.SetFloat("TimeDiff", 0f);
            PlayerPrefs.SetInt("LevelModifier", 0);
            // Level starts at 1, and TireManager.PushRelease adds 1 to it on each successful
            // release.
            PlayerPrefs.SetInt("Level", 1);
            PlayerPrefs.SetInt("Age", 1);
            PlayerPrefs.SetInt("Eyes", 0);
            PlayerPrefs.SetInt("Deco", 0);
            PlayerPrefs.SetInt("Color", 0);
            PlayerPrefs.SetInt("CarLight", 0);
            PlayerPrefs.SetInt("Bas", 0);
            PlayerPrefs.SetInt("Retro", 0);
            PlayerPrefs.SetInt("Wheel", 0);
            PlayerPrefs.SetInt("Shape", 0);
            PlayerPrefs.SetInt("Stickers", 0);
            PlayerPrefs.SetInt("Ailes", 0);
            PlayerPrefs.SetInt("Access", 0);
            // Colour keys for these parts start at 1, while the matching selection keys above
            // start at 0.
            PlayerPrefs.SetInt("DecoColor", 1);
            PlayerPrefs.SetInt("CarLightColor", 1);
            PlayerPrefs.SetInt("BasColor", 1);
            PlayerPrefs.SetInt("RetroColor", 1);
            PlayerPrefs.SetInt("WheelColor", 1);
            PlayerPrefs.SetInt("AilesColor", 1);
            PlayerPrefs.SetInt("AccessColor", 1);
            // Shape
            PlayerPrefs.SetInt("Shape01",2);
            // In this group and every numbered group below, exactly one key gets 2 and all the
            // rest get 0. Because GetInt returns 0 for a missing key, a new entry meant to start
            // at 0 reads the same whether or not it is written here, but any entry meant to start
            // at 2 must be written.
            PlayerPrefs.SetInt("Shape02",0);
            PlayerPrefs.SetInt("Shape03",0);
            PlayerPrefs.SetInt("Shape04",0);
            PlayerPrefs.SetInt("Shape05",0);
            // Eyes
            PlayerPrefs.SetInt("Eyes01",2);
            PlayerPrefs.SetInt("Eyes02",0);
            PlayerPrefs.SetInt("Eyes03",0);
            PlayerPrefs.SetInt("Eyes04",0);
            PlayerPrefs.SetInt("Eyes05",0);
            PlayerPrefs.SetInt("Eyes06",0);
            // Wheel
            PlayerPrefs.SetInt("Wheel01",2);
            PlayerPrefs.SetInt("Wheel02",0);
            PlayerPrefs.SetInt("Wheel03",0);
            PlayerPrefs.SetInt("Wheel04",0);
            PlayerPrefs.SetInt("Wheel05",0);
            PlayerPrefs.SetInt("Wheel06",0);
            // Retro
            PlayerPrefs.SetInt("Retro01",2);
            PlayerPrefs.SetInt("Retro02",0);
            PlayerPrefs.SetInt("Retro03",0);
            PlayerPrefs.SetInt("Retro04",0);
            PlayerPrefs.SetInt("Retro05",0);
            PlayerPrefs.SetInt("Retro06",0);
            // Deco
            PlayerPrefs.SetInt("Deco01",2);
            PlayerPrefs.SetInt("Deco02",0);
            PlayerPrefs.SetInt("Deco03",0);
            PlayerPrefs.SetInt("Deco04",0);
            PlayerPrefs.SetInt("Deco05",0);
            PlayerPrefs.SetInt("Deco06",0);
            // Stickers
            PlayerPrefs.SetInt("Stickers01",2);
            PlayerPrefs.SetInt("Stickers02",0);
            PlayerPrefs.SetInt("Stickers03",0);
            PlayerPrefs.SetInt("Stickers04",0);
            PlayerPrefs.SetInt("Stickers05",0);
            PlayerPrefs.SetInt("Stickers06",0);
            PlayerPrefs.SetInt("Stickers07",0);
            PlayerPrefs.SetInt("Stickers08",0);
            PlayerPrefs.SetInt("Stickers09",0);
            PlayerPrefs.SetInt("Stickers10",0);
            PlayerPrefs.SetInt("Stickers11",0);
            PlayerPrefs.SetInt("Stickers12",0);
            // Color
            PlayerPrefs.SetInt("Color01",0);
            PlayerPrefs.SetInt("Color02",0);
            // In this group the 2 goes to Color03 rather than to the first entry.
            PlayerPrefs.SetInt("Color03",2);
            PlayerPrefs.SetInt("Color04",0);
            PlayerPrefs.SetInt("Color05",0);
            PlayerPrefs.SetInt("Color06",0);
            PlayerPrefs.SetInt("Color07",0);
            // Light
            PlayerPrefs.SetInt("CarLight01", 2);
            // These keys use the CarLight prefix, so they stay separate from the Light and
            // LightColor keys in the house section below.
            PlayerPrefs.SetInt("CarLight02", 0);
            PlayerPrefs.SetInt("CarLight03", 0);
            PlayerPrefs.SetInt("CarLight04", 0);
            PlayerPrefs.SetInt("CarLight05", 0);
            // Bas
            PlayerPrefs.SetInt("Bas01",2);
            PlayerPrefs.SetInt("Bas02",0);
            PlayerPrefs.SetInt("Bas03",0);
            PlayerPrefs.SetInt("Bas04",0);
            PlayerPrefs.SetInt("Bas05",0);
            PlayerPrefs.SetInt("Bas06",0);
            PlayerPrefs.SetInt("Bas07",0);
            PlayerPrefs.SetInt("Bas08",0);
            PlayerPrefs.SetInt("Bas09",0);
            PlayerPrefs.SetInt("Bas10",0);
            PlayerPrefs.SetInt("Bas11",0);
            PlayerPrefs.SetInt("Bas12",0);
            // Bas has 13 entries, Access 18 and Ailes 12; a reader that loops past these counts
            // gets 0 from GetInt.
            PlayerPrefs.SetInt("Bas13",0);
            // Access
            PlayerPrefs.SetInt("Access01",2);
            PlayerPrefs.SetInt("Access02",0);
            PlayerPrefs.SetInt("Access03",0);
            PlayerPrefs.SetInt("Access04",0);
            PlayerPrefs.SetInt("Access05",0);
            PlayerPrefs.SetInt("Access06",0);
            PlayerPrefs.SetInt("Access07",0);
            PlayerPrefs.SetInt("Access08",0);
            PlayerPrefs.SetInt("Access09",0);
            PlayerPrefs.SetInt("Access10",0);
            PlayerPrefs.SetInt("Access11",0);
            PlayerPrefs.SetInt("Access12",0);
            PlayerPrefs.SetInt("Access13",0);
            PlayerPrefs.SetInt("Access14",0);
            PlayerPrefs.SetInt("Access15",0);
            PlayerPrefs.SetInt("Access16",0);
            PlayerPrefs.SetInt("Access17",0);
            PlayerPrefs.SetInt("Access18",0);
            // Ailes
            PlayerPrefs.SetInt("Ailes01",2);
            PlayerPrefs.SetInt("Ailes02",0);
            PlayerPrefs.SetInt("Ailes03",0);
            PlayerPrefs.SetInt("Ailes04",0);
            PlayerPrefs.SetInt("Ailes05",0);
            PlayerPrefs.SetInt("Ailes06",0);
            PlayerPrefs.SetInt("Ailes07",0);
            PlayerPrefs.SetInt("Ailes08",0);
            PlayerPrefs.SetInt("Ailes09",0);
            PlayerPrefs.SetInt("Ailes10",0);
            PlayerPrefs.SetInt("Ailes11",0);
            PlayerPrefs.SetInt("Ailes12",0);

            // House
            PlayerPrefs.SetInt("House", 0);
            // House selection keys all start at 0; the colour keys below start at 1, except
            // LightColor.
            PlayerPrefs.SetInt("Podium", 0);
            PlayerPrefs.SetInt("Bg", 0);
            PlayerPrefs.SetInt("Sky", 0);
            PlayerPrefs.SetInt("HouseColor", 0);
            PlayerPrefs.SetInt("PodiumColor", 0);
            PlayerPrefs.SetInt("Wall", 0);
            PlayerPrefs.SetInt("Ground", 0);
            PlayerPrefs.SetInt("Window", 0);
            PlayerPrefs.SetInt("Carpet", 0);
            PlayerPrefs.SetInt("Left", 0);
            PlayerPrefs.SetInt("Right", 0);
            PlayerPrefs.SetInt("Light", 0);
            PlayerPrefs.SetInt("WallColor", 1);
            PlayerPrefs.SetInt("GroundColor", 1);
            PlayerPrefs.SetInt("CarpetColor", 1);
            // LightColor starts at 0, unlike the other house colour keys, which start at 1.
            PlayerPrefs.SetInt("LightColor", 0);
            PlayerPrefs.SetInt("LeftColor", 1);
            PlayerPrefs.SetInt("RightColor", 1);
            // House
            PlayerPrefs.SetInt("House01", 2);
            PlayerPrefs.SetInt("House02", 0);
            PlayerPrefs.SetInt("House03", 0);
            PlayerPrefs.SetInt("House04", 0);
            PlayerPrefs.SetInt("House05", 0);
            PlayerPrefs.SetInt("House06", 0);
            PlayerPrefs.SetInt("House07", 0);
            // Podium 
            PlayerPrefs.SetInt("Podium01", 2);
            PlayerPrefs.SetInt("Podium02", 0);
            PlayerPrefs.SetInt("Podium03", 0);
            PlayerPrefs.SetInt("Podium04", 0);
            PlayerPrefs.SetInt("Podium05", 0);
            // Bg
            PlayerPrefs.SetInt("Bg01", 2);
            PlayerPrefs.SetInt("Bg02", 0);
            PlayerPrefs.SetInt("Bg03", 0);
            PlayerPrefs.SetInt("Bg04", 0);
            PlayerPrefs.SetInt("Bg05", 0);
            PlayerPrefs.SetInt("Bg06", 0);
            PlayerPrefs.SetInt("Bg07", 0);
            // Sky
            PlayerPrefs.SetInt("Sky01", 2);
            PlayerPrefs.SetInt("Sky02", 0);
            PlayerPrefs.SetInt("Sky03", 0);
            PlayerPrefs.SetInt("Sky04", 0);
            PlayerPrefs.SetInt("Sky05", 0);
            PlayerPrefs.SetInt("Sky06", 0);
            PlayerPrefs.SetInt("Sky07", 0);
            PlayerPrefs.SetInt("Sky08", 0);
            PlayerPrefs.SetInt("Sky09", 0);
            PlayerPrefs.SetInt("Sky10", 0);
            PlayerPrefs.SetInt("Sky11", 0);
            PlayerPrefs.SetInt("Sky12", 0);
            // Wall 
            PlayerPrefs.SetInt("Wall01", 2);
            PlayerPrefs.SetInt("Wall02", 0);
            PlayerPrefs.SetInt("Wall03", 0);
            PlayerPrefs.SetInt("Wall04", 0);
            PlayerPrefs.SetInt("Wall05", 0);
            PlayerPrefs.SetInt("Wall06", 0);
            // Ground
            PlayerPrefs.SetInt("Ground01", 2);
            PlayerPrefs.SetInt("Ground02", 0);
            PlayerPrefs.SetInt("Ground03", 0);
            PlayerPrefs.SetInt("Ground04", 0);
            PlayerPrefs.SetInt("Ground05", 0);
            PlayerPrefs.SetInt("Ground06", 0);
            // Carpet 
            PlayerPrefs.SetInt("Carpet01", 2);
            PlayerPrefs.SetInt("Carpet02", 0);
            PlayerPrefs.SetInt("Carpet03", 0);
            PlayerPrefs.SetInt("Carpet04", 0);
            PlayerPrefs.SetInt("Carpet05", 0);
            PlayerPrefs.SetInt("Carpet06", 0);
            // Light
            PlayerPrefs.SetInt("Light01", 2);
            PlayerPrefs.SetInt("Light02", 0);
            PlayerPrefs.SetInt("Light03", 0);
            PlayerPrefs.SetInt("Light04", 0);
            PlayerPrefs.SetInt("Light05", 0);
            PlayerPrefs.SetInt("Light06", 0);
            // Window + Left + Right  
            PlayerPrefs.SetInt("Window01", 0);
            // Here Window02, not Window01, is the entry that starts at 2.
            PlayerPrefs.SetInt("Window02", 2);
            PlayerPrefs.SetInt("Window03", 0);
            PlayerPrefs.SetInt("Window04", 0);
            PlayerPrefs.SetInt("Window05", 0);
            PlayerPrefs.SetInt("Window06", 0);
            // Left has 5 entries and Right has 6, so the two groups are not symmetric.
            PlayerPrefs.SetInt("Left01", 2);
            PlayerPrefs.SetInt("Left02", 0);
            PlayerPrefs.SetInt("Left03", 0);
            PlayerPrefs.SetInt("Left04", 0);
            PlayerPrefs.SetInt("Left05", 0);
            PlayerPrefs.SetInt("Right01", 2);
            PlayerPrefs.SetInt("Right02", 0);
            PlayerPrefs.SetInt("Right03", 0);
            PlayerPrefs.SetInt("Right04", 0);
            PlayerPrefs.SetInt("Right05", 0);
            PlayerPrefs.SetInt("Right06", 0);
        }
    }

    /// <summary>
    /// Runs after this component's Awake. The flag is written first in the block, so on every later
    /// launch both this block and the one in Awake are skipped.
    /// </summary>
    void Start()
    {
        
        if(PlayerPrefs.GetInt("FirstLaunch") == 0)
        {            
            // FirstLaunch
            PlayerPrefs.SetInt("FirstLaunch", 1);

            // PlayerPrefs DailyMissions
            PlayerPrefs.SetInt("DailyCoins", 0);
            // The daily mission counters and Today all start at 0.
            PlayerPrefs.SetInt("DailyFood", 0);
            PlayerPrefs.SetInt("DailyBath", 0);
            PlayerPrefs.SetInt("DailyFlappy", 0);
            PlayerPrefs.SetInt("DailyBubble", 0);
            PlayerPrefs.SetInt("DailyCarRacing", 0);
            PlayerPrefs.SetInt("DailyMemo", 0);
            PlayerPrefs.SetInt("DailyInfinite", 0);
            PlayerPrefs.SetInt("DailyFallDown", 0);
            PlayerPrefs.SetInt("DailySuccess", 0);
            PlayerPrefs.SetInt("Today", 0);

            // Launch Scene Tuto
            PlayerPrefs.SetInt("TutoFood", 0);
            // All tutorial flags start at 0, and TireManager.Push sets TutoTire to 1 on the first
            // press.
            PlayerPrefs.SetInt("TutoBath", 0);
            PlayerPrefs.SetInt("TutoTire", 0);
            PlayerPrefs.SetInt("TutoSleep", 0);

            PlayerPrefs.SetInt("Ad", 0);

            // TimeCompare.OnApplicationQuit resets Launched to 0 as well, so it reads 0 after each
            // quit and not only on first launch.
            PlayerPrefs.SetInt("Launched", 0);
            // PlayerPrefs lavo
            PlayerPrefs.SetFloat("LavoCheck", 1.0f);

            // Name + Coins
            PlayerPrefs.SetInt("Coins", 250);
            // Coins start at 250 on the line above, and TireManager adds 5 per successful release.
            PlayerPrefs.SetString("Name", "Arthur");

            // PlayerPrefs bars
            PlayerPrefs.SetFloat("BarJoy", 0.95f);
            // Bars are fractions in 0..1. Hunger starts low at 0.1, while the other bars start at
            // 0.95.
            PlayerPrefs.SetFloat("BarHunger", 0.1f);
            PlayerPrefs.SetFloat("BarToilet", 0.95f);
            // With 0.95, TireManager sets the tire blend shape weight to 95 and the target needle
            // to 342 degrees (0.95 × 360).
            PlayerPrefs.SetFloat("BarTire", 0.95f);
            PlayerPrefs.SetFloat("BarSleep", 0.95f);

            // Modifiers
            PlayerPrefs.SetFloat("PlusJoy", 0);
            // The Plus and Min modifiers cover joy, hunger, toilet and sleep, each starting at 0.
            PlayerPrefs.SetFloat("PlusHunger", 0);
            PlayerPrefs.SetFloat("PlusToilet", 0);
            PlayerPrefs.SetFloat("PlusSleep", 0);
            PlayerPrefs.SetFloat("MinJoy", 0);
            PlayerPrefs.SetFloat("MinHunger", 0);
            PlayerPrefs.SetFloat("MinToilet", 0);
            PlayerPrefs.SetFloat("MinSleep", 0);

            // Playerprefs aliments
            PlayerPrefs.SetInt("Collection1", 0);
            // Twelve collection slots plus the Food count all start at 0.
            PlayerPrefs.SetInt("Collection2", 0);
            PlayerPrefs.SetInt("Collection3", 0);
            PlayerPrefs.SetInt("Collection4", 0);
            PlayerPrefs.SetInt("Collection5", 0);
            PlayerPrefs.SetInt("Collection6", 0);
            PlayerPrefs.SetInt("Collection7", 0);
            PlayerPrefs.SetInt("Collection8", 0);
            PlayerPrefs.SetInt("Collection9", 0);
            PlayerPrefs.SetInt("Collection10", 0);
            PlayerPrefs.SetInt("Collection11", 0);
            PlayerPrefs.SetInt("Collection12", 0);
            PlayerPrefs.SetInt("Food", 0);

            // PlayerPrefs Score
            PlayerPrefs.SetFloat("HighScoreCarRacing", 0);
            // The car racing scores are stored with SetFloat while the other games use SetInt, so
            // each key has to be read with the matching getter.
            PlayerPrefs.SetInt("HighScoreFallDown", 0);
            PlayerPrefs.SetInt("HighScoreFlappy", 0);
            PlayerPrefs.SetInt("HighScoreBubble", 0);
            PlayerPrefs.SetInt("HighScoreMemory", 0);
            PlayerPrefs.SetInt("HighScoreInfinite", 0);

            // The current score keys mirror the high score keys above, with the same types.
            PlayerPrefs.SetFloat("ScoreCarRacing", 0);
            PlayerPrefs.SetInt("ScoreFallDown", 0);
            PlayerPrefs.SetInt("ScoreFlappy", 0);
            PlayerPrefs.SetInt("ScoreBubble", 0);
            PlayerPrefs.SetInt("ScoreMemory", 0);
            PlayerPrefs.SetInt("ScoreInfinite", 0);
        }
    }
}

/*
 * Handles the game's buttons: each handler opens or closes a menu by toggling the children of a
 * named scene object, drives the car's Animator, or loads another scene. Most scene-changing
 * handlers first add 1 to the PlayerPrefs Ad counter and call GoogleMobileAd.ShowInterstitialAd.
 * Once the counter is 10 or more they reset it to 0 and call LoadInterstitialAd. They also set the
 * eight plus/min rates on the BesoinsModifier that Start fetches: all 0 for rooms and menus, and
 * joy up with toilet, sleep and hunger down for mini-games. Start must run before any handler that
 * writes those rates.
 */
using UnityEngine;

public class Loader : MonoBehaviour {

    /// <summary>
    /// Fetched from the scene object named Instance. The handlers write 0 or 1 into its eight
    /// plus/min fields.
    /// </summary>
    private BesoinsModifier modifiers;


    void Start()
    {
        modifiers = GameObject.Find("Instance").GetComponent<BesoinsModifier>();
    }

    /// <summary>
    /// Enables the gift and hat Animators and plays only the gift's sound while stopping the hat's.
    /// It then deactivates Button - First, so the button cannot start the sequence a second time.
    /// </summary>
    public void Cadeau ()
    {
        Animator cadeauAnim = GameObject.Find ("Cadeau").GetComponent<Animator>();
        Animator chapeauAnim = GameObject.Find ("Chapeau").GetComponent<Animator>();

        cadeauAnim.enabled = true;
        chapeauAnim.enabled = true;

        cadeauAnim.GetComponent<AudioSource>().Play();
        chapeauAnim.GetComponent<AudioSource>().Stop();

        GameObject button = GameObject.Find("Button - First");
        button.SetActive(false);
    }

    /// <summary>
    /// Hides the menu by deactivating its children, not the parent. The parent stays active, so
    /// GameObject.Find, which only returns active objects, can still reach it on the next call. The
    /// Money and Daily handlers below follow the same pattern.
    /// </summary>
    public void VideoQuit ()
    {
        GameObject menu = GameObject.Find ("Menu - Video");

        foreach (Transform child in menu.transform) 
        {
            child.gameObject.SetActive(false);
        }
    }

    public void MoneyQuit ()
    {
        GameObject menu = GameObject.Find ("Menu - Money");
        
        foreach (Transform child in menu.transform) 
        {
            child.gameObject.SetActive(false);
        }
    }

    public void DailyQuit ()
    {
        GameObject menu = GameObject.Find ("Menu - Daily");

        foreach (Transform child in menu.transform) 
        {
            child.gameObject.SetActive(false);
        }
    }

    public void RewardQuit ()
    {
        // FindGameObjectWithTag returns a single object, so only one Reward-tagged object is
        // destroyed per call.
        GameObject obj = GameObject.FindGameObjectWithTag ("Reward");
        Destroy(obj);
    }

    /// <summary>
    /// Unlike Resume and Retry, this shows the interstitial on every call. The GameOver menu's
    /// children decide what happens next. An active child reloads the Game scene. Otherwise, while
    /// time is still running, it freezes time, shows the pause menu and pauses audio.
    /// </summary>
    public void Pause ()
    {
        PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);
        GoogleMobileAd.ShowInterstitialAd();

        // Example: a counter at 9 becomes 10 here, passes the check, resets to 0 and triggers
        // LoadInterstitialAd. Counts from 1 to 9 only increment.
        if (PlayerPrefs.GetInt("Ad") >= 10)
        {
            PlayerPrefs.SetInt("Ad", 0);
            GoogleMobileAd.LoadInterstitialAd();
        }

        GameObject go = GameObject.Find ("Menu - GameOver");

        foreach (Transform child in go.transform) 
        {
            if (child.gameObject.activeSelf == true)
            {
                Application.LoadLevel("Game");
            }

            else if (Time.timeScale > 0)
            {
                Time.timeScale = 0;
                GameObject obj = GameObject.Find ("Menu - Pause");

                foreach (Transform child2 in obj.transform)
                {
                    child2.gameObject.SetActive(true);

                }

                AudioListener.pause = true;

            }
        }

    }

    /// <summary>
    /// Bumps the Ad counter without calling ShowInterstitialAd, then hides the pause menu.
    /// </summary>
    public void Resume ()
    {
        PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);

        if (PlayerPrefs.GetInt("Ad") >= 10)
        {
            PlayerPrefs.SetInt("Ad", 0);
            GoogleMobileAd.LoadInterstitialAd();
        }

        GameObject go = GameObject.Find ("Menu - Pause");

        foreach (Transform child in go.transform) 
        {
            child.gameObject.SetActive(false);
            
        }

        // Mute is 1 only when the mute toggle is off, so a player who muted sound stays muted
        // after resuming.
        if (PlayerPrefs.GetInt("Mute") == 1)
        {
            AudioListener.pause = false;
        }

        // Undoes the freeze set by Pause.
        Time.timeScale = 1f;

    }

    public void Retry()
    {
        PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);

        if (PlayerPrefs.GetInt("Ad") >= 10)
        {
            PlayerPrefs.SetInt("Ad", 0);
            GoogleMobileAd.LoadInterstitialAd();
        }

        // timeScale is global and survives a scene load. Without this line, a paused value of 0
        // would carry into the reloaded scene.
        Time.timeScale = 1f;
        Application.LoadLevel(Application.loadedLevel);

    }

    /// <summary>
    /// After the quit menu is hidden, time follows the pause menu. With no Menu - Pause object in
    /// the scene, timeScale becomes 1. Otherwise each child overwrites it in turn, so the last
    /// child decides: active gives 0, inactive gives 1.
    /// </summary>
    public void MenuQuit()
    {
        GameObject go = GameObject.Find("Menu - Quit");
        foreach(Transform child in go.transform)
        {
            child.gameObject.SetActive(false);
        }

        GameObject pause = GameObject.Find("Menu - Pause");

        if (pause == null)
        {
            Time.timeScale = 1f;
        }

        else
        {
            foreach(Transform child in pause.transform)
            {
                if (child.gameObject.activeSelf)
                {
                    Time.timeScale = 0f;
                }
                else
                {
                    Time.timeScale = 1f;
                }
            }
        }
    }

    /// <summary>
    /// Re-enables the car Animator and clears BonusAge to 0 before hiding the age-bonus menu.
    /// </summary>
    public void BonusQuit()
    {
        GameObject go = GameObject.Find("Menu - AgeBonus");

        Animator CarsFBX = GameObject.Find("CarsFBX").GetComponent<Animator>();
        CarsFBX.enabled = true;
        CarsFBX.SetInteger("BonusAge", 0);

        foreach(Transform child in go.transform)
        {
            child.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Stores TutoFood as 0 and shows the kitchen tutorial. It sets the Animator's KitchenTuto Quit
    /// to 1 and its three step integers to 0.
    /// </summary>
    public void TutoKitchen()
    {
        Application.LoadLevel ("Kitchen");

        PlayerPrefs.SetInt ("TutoFood", 0);

        GameObject go = GameObject.Find("Menu - Tuto");
        foreach(Transform child in go.transform)
        {
            child.gameObject.SetActive(true);
        }

        Animator anim = GameObject.Find("Tuto").GetComponent<Animator>();
        anim.SetInteger ("KitchenTuto Quit", 1);
        anim.SetInteger ("KitchenTuto 01", 0);
        anim.SetInteger ("KitchenTuto 02", 0);
        anim.SetInteger ("KitchenTuto 03", 0);
    }

    /// <summary>
    /// Bath shows the tutorial only while TutoBath is 0. This handler stores 0 and shows the
    /// tutorial anyway, then sets BathTuto Quit to 1 and BathTuto 01 to 0.
    /// </summary>
    public void TutoBath()
    {
        Bath ();
        PlayerPrefs.SetInt ("TutoBath", 0);

        GameObject go = GameObject.Find("Menu - TutoBath");
        foreach(Transform child in go.transform)
        {
            child.gameObject.SetActive(true);
        }

        Animator anim = GameObject.Find("TutoBath").GetComponent<Animator>();
        anim.SetInteger("BathTuto Quit", 1);
        anim.SetInteger("BathTuto 01", 0);

    }

    /// <summary>
    /// Same sequence as TutoBath, using Tire, the TutoTire key and the Animator parameters named
    /// BathTire.
    /// </summary>
    public void TutoTire()
    {
        Tire ();
        PlayerPrefs.SetInt ("TutoTire", 0);
        
        GameObject go = GameObject.Find("Menu - TutoTire");
        foreach(Transform child in go.transform)
        {
            child.gameObject.SetActive(true);
        }
        
        Animator anim = GameObject.Find("TutoTire").GetComponent<Animator>();
        anim.SetInteger("BathTire Quit", 1);
        anim.SetInteger("BathTire 01", 0);
        
    }

    /// <summary>
    /// Room navigation pattern: the ad step, LoadLevel, then all eight rates set to 0, so a
    /// mini-game's rates do not carry into the room. Bathroom, Clothes, DecoAccueil, DecoRoom,
    /// Kitchen and Room repeat it. Kitchen zeroes the rates before LoadLevel instead of after.
    /// </summary>
    public void Accueil()
    {
        PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);
        GoogleMobileAd.ShowInterstitialAd();

        if (PlayerPrefs.GetInt("Ad") >= 10)
        {
            PlayerPrefs.SetInt("Ad", 0);
            GoogleMobileAd.LoadInterstitialAd();
        }

        Application.LoadLevel ("Accueil");

        modifiers.sleepPlus = 0;
        modifiers.sleepMin = 0;
        modifiers.joyMin = 0;
        modifiers.joyPlus = 0;
        modifiers.toiletPlus = 0;
        modifiers.toiletMin = 0;
        modifiers.hungerPlus = 0;
        modifiers.hungerMin = 0;
    }

    public void Bathroom()
    {
        PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);
        GoogleMobileAd.ShowInterstitialAd();

        if (PlayerPrefs.GetInt("Ad") >= 10)
        {
            PlayerPrefs.SetInt("Ad", 0);
            GoogleMobileAd.LoadInterstitialAd();
        }

        Application.LoadLevel("Bathroom");

        modifiers.sleepMin = 0;
        modifiers.sleepPlus = 0;
        modifiers.joyMin = 0;
        modifiers.joyPlus = 0;
        modifiers.toiletPlus = 0;
        modifiers.toiletMin = 0;
        modifiers.hungerPlus = 0;
        modifiers.hungerMin = 0;
    }

    /// <summary>
    /// Sets the car Animator's Lavo to 1 and shows the bath menu.
    /// </summary>
    public void Bath()
    {
        Animator CarsFBX = GameObject.Find("CarsFBX").GetComponent<Animator>();
        CarsFBX.SetInteger("Lavo", 1);

        GameObject go = GameObject.Find("Menu - Bath");
        foreach(Transform child in go.transform)
        {
            child.gameObject.SetActive(true);
        }

        // Rates change only while toiletPlus is 0: joyPlus becomes 1 and the other seven become 0.
        // If toiletPlus is 1, every rate keeps its value.
        if (modifiers.toiletPlus == 0)
        {
            modifiers.sleepMin = 0;
            modifiers.sleepPlus = 0;
            modifiers.joyMin = 0;
            modifiers.joyPlus = 1;
            modifiers.toiletPlus = 0;
            modifiers.toiletMin = 0;
            modifiers.hungerPlus = 0;
            modifiers.hungerMin = 0;
        }

        // An unset TutoBath reads as 0, so the tutorial shows until another value is stored.
        if (PlayerPrefs.GetInt("TutoBath") == 0)
        {
            GameObject go2 = GameObject.Find("Menu - TutoBath");
            foreach(Transform child2 in go2.transform)
            {
                child2.gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Stores LavoCheck as the float 1, returns Lavo to 0 and hides the bath menu and its tutorial.
    /// When toiletPlus is 0, it clears the joyPlus that Bath set to 1.
    /// </summary>
    public void BathQuit()
    {
        PlayerPrefs.SetFloat("LavoCheck", 1);

        Animator CarsFBX = GameObject.Find("CarsFBX").GetComponent<Animator>();
        CarsFBX.SetInteger("Lavo", 0);

        GameObject go = GameObject.Find("Menu - Bath");
        foreach(Transform child in go.transform)
        {
            child.gameObject.SetActive(false);
        }

        GameObject go2 = GameObject.Find("Menu - TutoBath");
        foreach(Transform child2 in go2.transform)
        {
            child2.gameObject.SetActive(false);
        }

        if (modifiers.toiletPlus == 0)
        {
            modifiers.sleepMin = 0;
            modifiers.sleepPlus = 0;
            modifiers.joyMin = 0;
            modifiers.joyPlus = 0;
            modifiers.toiletPlus = 0;
            modifiers.toiletMin = 0;
            modifiers.hungerPlus = 0;
            modifiers.hungerMin = 0;
        }
    }

    /// <summary>
    /// Works like Bath but uses the Tire Animator parameter and the tire menu. It also calls Start
    /// on the TireManager of LoaderTire once the menu's children are active.
    /// </summary>
    public void Tire()
    {
        Animator CarsFBX = GameObject.Find("CarsFBX").GetComponent<Animator>();
        GameObject go = GameObject.Find("Menu - Tire");

        CarsFBX.SetInteger("Tire", 1);

        foreach(Transform child in go.transform)
        {
            child.gameObject.SetActive(true);
        }

        TireManager tire = GameObject.Find("LoaderTire").GetComponent<TireManager>();
        tire.Start();

        if (modifiers.toiletPlus == 0)
        {
            modifiers.sleepMin = 0;
            modifiers.sleepPlus = 0;
            modifiers.joyMin = 0;
            modifiers.joyPlus = 1;
            modifiers.toiletPlus = 0;
            modifiers.toiletMin = 0;
            modifiers.hungerPlus = 0;
            modifiers.hungerMin = 0;
        }

        if (PlayerPrefs.GetInt("TutoTire") == 0)
        {
            GameObject go2 = GameObject.Find("Menu - TutoTire");
            foreach(Transform child2 in go2.transform)
            {
                child2.gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Mirror of Tire, in the same way BathQuit mirrors Bath, minus the LavoCheck write.
    /// </summary>
    public void TireQuit()
    {
        Animator CarsFBX = GameObject.Find("CarsFBX").GetComponent<Animator>();
        GameObject go = GameObject.Find("Menu - Tire");

        CarsFBX.SetInteger("Tire", 0);

        foreach(Transform child in go.transform)
        {
            child.gameObject.SetActive(false);
        }

        GameObject go2 = GameObject.Find("Menu - TutoTire");
        foreach(Transform child2 in go2.transform)
        {
            child2.gameObject.SetActive(false);
        }

        if (modifiers.toiletPlus == 0)
        {
            modifiers.sleepMin = 0;
            modifiers.sleepPlus = 0;
            modifiers.joyMin = 0;
            modifiers.joyPlus = 0;
            modifiers.toiletPlus = 0;
            modifiers.toiletMin = 0;
            modifiers.hungerPlus = 0;
            modifiers.hungerMin = 0;
        }
    }

    public void Clothes()
    {
        PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);
        GoogleMobileAd.ShowInterstitialAd();

        if (PlayerPrefs.GetInt("Ad") >= 10)
        {
            PlayerPrefs.SetInt("Ad", 0);
            GoogleMobileAd.LoadInterstitialAd();
        }

        Application.LoadLevel("Clothes");
        modifiers.sleepMin = 0;
        modifiers.sleepPlus = 0;
        modifiers.joyMin = 0;
        modifiers.joyPlus = 0;
        modifiers.toiletPlus = 0;
        modifiers.toiletMin = 0;
        modifiers.hungerPlus = 0;
        modifiers.hungerMin = 0;
    }

    public void DecoAccueil()
    {
        PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);
        GoogleMobileAd.ShowInterstitialAd();

        if (PlayerPrefs.GetInt("Ad") >= 10)
        {
            PlayerPrefs.SetInt("Ad", 0);
            GoogleMobileAd.LoadInterstitialAd();
        }

        Application.LoadLevel ("DecoAccueil");
        modifiers.sleepMin = 0;
        modifiers.sleepPlus = 0;
        modifiers.joyMin = 0;
        modifiers.joyPlus = 0;
        modifiers.toiletPlus = 0;
        modifiers.toiletMin = 0;
        modifiers.hungerPlus = 0;
        modifiers.hungerMin = 0;
    }

    public void DecoRoom()
    {
        PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);
        GoogleMobileAd.ShowInterstitialAd();

        if (PlayerPrefs.GetInt("Ad") >= 10)
        {
            PlayerPrefs.SetInt("Ad", 0);
            GoogleMobileAd.LoadInterstitialAd();
        }

        Application.LoadLevel ("DecoRoom");
        modifiers.sleepMin = 0;
        modifiers.sleepPlus = 0;
        modifiers.joyMin = 0;
        modifiers.joyPlus = 0;
        modifiers.toiletPlus = 0;
        modifiers.toiletMin = 0;
        modifiers.hungerPlus = 0;
        modifiers.hungerMin = 0;
    }

    public void Kitchen()
    {
        PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);
        GoogleMobileAd.ShowInterstitialAd();

        if (PlayerPrefs.GetInt("Ad") >= 10)
        {
            PlayerPrefs.SetInt("Ad", 0);
            GoogleMobileAd.LoadInterstitialAd();
        }

        modifiers.sleepMin = 0;
        modifiers.sleepPlus = 0;
        modifiers.joyMin = 0;
        modifiers.joyPlus = 0;
        modifiers.toiletPlus = 0;
        modifiers.toiletMin = 0;
        modifiers.hungerPlus = 0;
        modifiers.hungerMin = 0;
        Application.LoadLevel("Kitchen");
    }

    public void Room()
    {
        PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);
        GoogleMobileAd.ShowInterstitialAd();

        if (PlayerPrefs.GetInt("Ad") >= 10)
        {
            PlayerPrefs.SetInt("Ad", 0);
            GoogleMobileAd.LoadInterstitialAd();
        }

        Application.LoadLevel("Room");
        modifiers.sleepMin = 0;
        modifiers.sleepPlus = 0;
        modifiers.joyMin = 0;
        modifiers.joyPlus = 0;
        modifiers.toiletPlus = 0;
        modifiers.toiletMin = 0;
        modifiers.hungerPlus = 0;
        modifiers.hungerMin = 0;
    }

    public void Light()
    {

    }

    /// <summary>
    /// Set to 1 by Game just before the Game scene loads. It is internal, so other classes in the
    /// assembly can read it.
    /// </summary>
    internal int gameButton = 0;

    /// <summary>
    /// Resets timeScale to 1 because a paused scene may have left it at 0. Unlike the room
    /// handlers, it leaves the eight rates as they are.
    /// </summary>
    public void Game()
    {
        PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);
        GoogleMobileAd.ShowInterstitialAd();

        if (PlayerPrefs.GetInt("Ad") >= 10)
        {
            PlayerPrefs.SetInt("Ad", 0);
            GoogleMobileAd.LoadInterstitialAd();
        }

        Time.timeScale = 1;
        gameButton = 1;
        Application.LoadLevel("Game");
    }

    /// <summary>
    /// Zeroes the rates and restores time before the trophy scene loads. Stickers does the same for
    /// its scene.
    /// </summary>
    public void Trophy()
    {
        PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);
        GoogleMobileAd.ShowInterstitialAd();

        if (PlayerPrefs.GetInt("Ad") >= 10)
        {
            PlayerPrefs.SetInt("Ad", 0);
            GoogleMobileAd.LoadInterstitialAd();
        }

        Time.timeScale = 1;
        modifiers.joyPlus = 0;
        modifiers.joyMin = 0;
        modifiers.toiletPlus = 0;
        modifiers.toiletMin = 0;
        modifiers.sleepPlus = 0;
        modifiers.sleepMin = 0;
        modifiers.hungerMin = 0;
        modifiers.hungerPlus = 0;
        Application.LoadLevel("Trophy");
    }

    public void Stickers()
    {
        PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);
        GoogleMobileAd.ShowInterstitialAd();

        if (PlayerPrefs.GetInt("Ad") >= 10)
        {
            PlayerPrefs.SetInt("Ad", 0);
            GoogleMobileAd.LoadInterstitialAd();
        }

        Time.timeScale = 1;
        modifiers.joyPlus = 0;
        modifiers.joyMin = 0;
        modifiers.toiletPlus = 0;
        modifiers.toiletMin = 0;
        modifiers.sleepPlus = 0;
        modifiers.sleepMin = 0;
        modifiers.hungerMin = 0;
        modifiers.hungerPlus = 0;
        Application.LoadLevel("Stickers");
    }

    /// <summary>
    /// Mini-game pattern, repeated by every Game* handler below: the counter is bumped with no
    /// ShowInterstitialAd and no reset check. Example: at 9, this call gives 10 and a second
    /// mini-game gives 11, and only the next room handler resets the counter. The call sets
    /// joyPlus, toiletMin, sleepMin and hungerMin to 1 and leaves the other four as they were.
    /// </summary>
    public void GameBubble()
    {
        PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);
        Application.LoadLevel("Bubble");
        modifiers.joyPlus = 1;
        modifiers.toiletMin = 1;
        modifiers.sleepMin = 1;
        modifiers.hungerMin = 1;
    }

    public void GameFallDown()
    {
        PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);
        Application.LoadLevel ("FallDown");
        modifiers.joyPlus = 1;
        modifiers.toiletMin = 1;
        modifiers.sleepMin = 1;
        modifiers.hungerMin = 1;
    }

    public void GameBalloons()
    {
        PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);
        Application.LoadLevel ("Balloons");
        modifiers.joyPlus = 1;
        modifiers.toiletMin = 1;
        modifiers.sleepMin = 1;
        modifiers.hungerMin = 1;
    }

    public void GameMotoRacing()
    {
        PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);
        Application.LoadLevel ("MotoRacing");
        modifiers.joyPlus = 1;
        modifiers.toiletMin = 1;
        modifiers.sleepMin = 1;
        modifiers.hungerMin = 1;
    }

    public void GameCarRacing()
    {
        PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);
        Application.LoadLevel ("CarRacing");
        modifiers.joyPlus = 1;
        modifiers.toiletMin = 1;
        modifiers.sleepMin = 1;
        modifiers.hungerMin = 1;
    }

    public void GameGuitar()
    {
        PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);
        Application.LoadLevel ("Guitar");
        modifiers.joyPlus = 1;
        modifiers.toiletMin = 1;
        modifiers.sleepMin = 1;
        modifiers.hungerMin = 1;
    }

    public void GameInfinite()
    {
        PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);
        Application.LoadLevel ("InfiniteCar");
        modifiers.joyPlus = 1;
        modifiers.toiletMin = 1;
        modifiers.sleepMin = 1;
        modifiers.hungerMin = 1;
    }

    public void GameMemo()
    {
        PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);
        Application.LoadLevel ("Memory");
        modifiers.joyPlus = 1;
        modifiers.toiletMin = 1;
        modifiers.sleepMin = 1;
        modifiers.hungerMin = 1;
    }

    public void GameFlappy()
    {
        PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);
        Application.LoadLevel ("Flappy");
        modifiers.joyPlus = 1;
        modifiers.toiletMin = 1;
        modifiers.sleepMin = 1;
        modifiers.hungerMin = 1;
    }

    public void Quit()
    {
        Application.Quit();
    }

    /// <summary>
    /// A toggle value of true means muted: it pauses AudioListener and stores Mute as 0. False
    /// unpauses and stores 1. The first branch does not change the toggle, so exactly one branch
    /// runs.
    /// </summary>
    public void Mute ()
    {
        GameObject go = GameObject.Find("Button - Mute");
        UIToggle mute = go.GetComponent<UIToggle>();

        if (mute.value == true)
        {
            AudioListener.pause = true;
            PlayerPrefs.SetInt("Mute", 0);
        }

        if (mute.value == false)
        {
            AudioListener.pause = false;
            PlayerPrefs.SetInt("Mute", 1);

        }
    }
}

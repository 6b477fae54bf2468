/*
 * Runs the first-visit tutorials of the Kitchen, Bathroom and Room scenes from step counters kept
 * in PlayerPrefs. Start opens the Kitchen tutorial menu while its counter is still 0. Every frame,
 * Update looks up each tutorial animator by name and turns the current step into animator
 * parameters, so the animation follows the counter whenever it changes.
 */
using UnityEngine;

public class Tutos : MonoBehaviour {

	private Animator foodAnim;
	private Animator bathAnim;
	private Animator tireAnim;

	void Start () 
	{
		if(Application.loadedLevelName == "Kitchen")
		{
			if (PlayerPrefs.GetInt("TutoFood") == 0)
			{
				GameObject BG = GameObject.Find("Menu - Tuto");
				foreach(Transform child in BG.transform)
				{
					child.gameObject.SetActive(true);
				}
			}
		}

	}
	void Update () 
	{
		// The Find check skips frames where the tutorial object is absent. Step 3 also resets
		// "KitchenTuto Quit" to 0.
		if(Application.loadedLevelName == "Kitchen" && GameObject.Find("Tuto") != null)
		{
			foodAnim = GameObject.Find("Tuto").GetComponent<Animator>();
			if (PlayerPrefs.GetInt("TutoFood") == 0)
			{
				foodAnim.enabled = true;
			}
			if (PlayerPrefs.GetInt("TutoFood") == 1)
			{
				foodAnim.SetInteger("KitchenTuto 01", 1);
			}
			if (PlayerPrefs.GetInt("TutoFood") == 2)
			{
				foodAnim.SetInteger("KitchenTuto 02", 1);
			}
			if (PlayerPrefs.GetInt("TutoFood") == 3)
			{
				foodAnim.SetInteger("KitchenTuto 03", 1);
				foodAnim.SetInteger("KitchenTuto Quit", 0);
			}
		}
		if(Application.loadedLevelName == "Bathroom" && GameObject.Find("TutoBath") != null)
		{
			bathAnim = GameObject.Find("TutoBath").GetComponent<Animator>();
			if (PlayerPrefs.GetInt("TutoBath") == 0)
			{
				bathAnim.enabled = true;

			}
			if (PlayerPrefs.GetInt("TutoBath") == 1)
			{
				bathAnim.SetInteger("BathTuto 01", 1);
				bathAnim.SetInteger("BathTuto Quit", 0);
			}
		}
		// TutoTire has its own counter and animator, separate from TutoBath, so both can run in
		// one Bathroom visit.
		if(Application.loadedLevelName == "Bathroom" && GameObject.Find("TutoTire") != null)
		{
			tireAnim = GameObject.Find("TutoTire").GetComponent<Animator>();
			if (PlayerPrefs.GetInt("TutoTire") == 0)
			{
				tireAnim.enabled = true;
				
			}
			if (PlayerPrefs.GetInt("TutoTire") == 1)
			{
				tireAnim.SetInteger("BathTire 01", 1);
				tireAnim.SetInteger("BathTire Quit", 0);
			}
		}
		if(Application.loadedLevelName == "Room")
		{
			// A missing BarSleep key reads as 0, which is below 0.7. Setting TutoSleep to 1 right
			// away keeps the menu from reopening on later frames.
			if (PlayerPrefs.GetFloat("BarSleep") < 0.7f && PlayerPrefs.GetInt("TutoSleep") == 0)
			{
				GameObject BG = GameObject.Find("Menu - Tuto");
				foreach(Transform child in BG.transform)
				{
					child.gameObject.SetActive(true);
				}

				PlayerPrefs.SetInt("TutoSleep",1);
			}
		}
	}
}

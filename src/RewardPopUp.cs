/*
 * At start, shows the children of "Daily RewardCoins" when DailyCoins is 1, otherwise those of
 * "Daily Reward", including when the key is missing.
 */
using UnityEngine;

public class RewardPopUp : MonoBehaviour {

	void Start () 
	{
		if(PlayerPrefs.GetInt("DailyCoins") == 1)
		{
			GameObject BG = GameObject.Find("Daily RewardCoins");
			foreach(Transform child in BG.transform)
			{
				child.gameObject.SetActive(true);
			}
		}

		else
		{
			GameObject BG = GameObject.Find("Daily Reward");
			foreach(Transform child in BG.transform)
			{
				child.gameObject.SetActive(true);
			}
		}
		

	}
}

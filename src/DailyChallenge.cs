/*
 * Once per scene load, this picks one daily challenge from the calendar day and shows its panel,
 * and it can also show the sticker collection at a random spot. Awake compares the "Today" pref
 * with ChallengeSuccess.Day() and reads FirstLaunch, DailySuccess and the nine per-challenge flags
 * before it chooses. Each Challenge method first hides every panel through Init, then sets its own
 * flag unless PlusSleep is nonzero, then shows its panel and the shared "Daily" frame. The public
 * StickerChallenge records success and hides the collection, and DailyCheck clears the nine flags
 * when the application quits.
 */
using UnityEngine;
using System;

public class DailyChallenge : MonoBehaviour {
	
	/// <summary>
	/// Day of the month, from 1 to 31, read from the local clock in Awake.
	/// </summary>
	private int day;
	/// <summary>
	/// Value from ChallengeSuccess.Day(). When it equals the stored "Today" pref, neither a
	/// challenge nor the collection is shown.
	/// </summary>
	private int today;
	private int stickers;
	/// <summary>
	/// Random offsets for the collection's local position. Each comes from the integer form of
	/// Random.Range(-346, 346), which excludes the upper bound, so the range is -346 to 345.
	/// </summary>
	private int randomX;
	private int randomY;
	
	private void Awake ()
	{
		day = DateTime.Now.Day;
		// "Today" holds the date of the last reward, as ChallengeSuccess writes it.
		today = ChallengeSuccess.Day();

		// A challenge is offered only when FirstLaunch is 1, the stored day differs from today's
		// value and DailySuccess is still 0.
		if(PlayerPrefs.GetInt("FirstLaunch") == 1 && PlayerPrefs.GetInt("Today") != today && PlayerPrefs.GetInt("DailySuccess") == 0)
		{
			// Every day from 1 to 31 appears in exactly one of the nine day lists below, so at
			// most one Challenge method runs per Awake. For example, day 14 matches only the
			// Flappy list.
			if(day == 3 || day == 10 || day == 17 || day == 24 || day == 31)
			{
				// A flag already at 1 skips the panel until DailyCheck resets the flags to 0 on
				// quit.
				if(PlayerPrefs.GetInt("DailyCoins") == 0)
					ChallengeCoins();
			}
			if(day == 2 || day == 9 || day == 16 || day == 23 || day == 30)
			{
				if(PlayerPrefs.GetInt("DailyFood") == 0)
					ChallengeFood();
			}
			if(day == 1 || day == 8 || day == 15 || day == 22 || day == 29)
			{
				if(PlayerPrefs.GetInt("DailyBath") == 0)
					ChallengeBath();
			}
			if(day == 4 || day == 7 || day == 14)
			{
				if(PlayerPrefs.GetInt("DailyFlappy") == 0)
					ChallengeFlappy();
			}
			if(day == 5 || day == 6 || day == 13)
			{
				if(PlayerPrefs.GetInt("DailyBubble") == 0)
					ChallengeBubble();
			}
			if(day == 11 || day == 12 || day ==18)
			{
				if(PlayerPrefs.GetInt("DailyCarRacing") == 0)
					ChallengeCarRacing();
			}
			if(day == 21 || day == 28)
			{
				if(PlayerPrefs.GetInt("DailyMemo") == 0)
					ChallengeMemo();
			}
			if(day == 20 || day == 27)
			{
				if(PlayerPrefs.GetInt("DailyInfinite") == 0)
					ChallengeInfinite();
			}
			if(day == 19 || day == 25 || day ==26)
			{
				if(PlayerPrefs.GetInt("DailyFallDown") == 0)
					ChallengeFallDown();
			}
		}

		// This is independent of the branch above and does not check DailySuccess. While the coins
		// flag is 1 and the day does not match, the collection reappears at a new random spot on
		// every scene load, even after StickerChallenge has hidden it.
		if(PlayerPrefs.GetInt("DailyCoins") == 1 && PlayerPrefs.GetInt("Today") != today)
		{
			// "Collection" must be active in the scene, because GameObject.Find skips inactive
			// objects and a null result would throw in the loop.
			GameObject collection = GameObject.Find("Collection");

			foreach	(Transform child in collection.transform)
			{
				child.gameObject.SetActive(true);
			}

			randomX = UnityEngine.Random.Range(-346, 346);
			randomY = UnityEngine.Random.Range(-346, 346);
			// Only x and y vary and z stays at -650. For example, randomX 120 and randomY -40 give
			// (120, -40, -650).
			collection.transform.localPosition = new Vector3(randomX,randomY,-650);
		}
	}

	/// <summary>
	/// Hides the children of the shared "Daily" frame and of all nine challenge panels, so only the
	/// panel enabled afterwards is visible. Every object looked up here must be active, or Find
	/// returns null.
	/// </summary>
	private void Init()
	{
		GameObject daily = GameObject.Find("Daily");
		foreach	(Transform child in daily.transform)
		{
			child.gameObject.SetActive(false);
		}
		GameObject dailyCoins = GameObject.Find("Daily - Coins");
		foreach	(Transform child in dailyCoins.transform)
		{
			child.gameObject.SetActive(false);
		}
		GameObject dailyFood = GameObject.Find("Daily - Food");
		foreach	(Transform child in dailyFood.transform)
		{
			child.gameObject.SetActive(false);
		}
		GameObject dailyBath = GameObject.Find("Daily - Bath");
		foreach	(Transform child in dailyBath.transform)
		{
			child.gameObject.SetActive(false);
		}
		GameObject dailyFlappy = GameObject.Find("Daily - Flappy");
		foreach	(Transform child in dailyFlappy.transform)
		{
			child.gameObject.SetActive(false);
		}
		GameObject dailyBubble = GameObject.Find("Daily - Bubble");
		foreach	(Transform child in dailyBubble.transform)
		{
			child.gameObject.SetActive(false);
		}
		GameObject dailyCarRacing = GameObject.Find("Daily - CarRacing");
		foreach	(Transform child in dailyCarRacing.transform)
		{
			child.gameObject.SetActive(false);
		}
		GameObject dailyInfinite = GameObject.Find("Daily - Infinite");
		foreach	(Transform child in dailyInfinite.transform)
		{
			child.gameObject.SetActive(false);
		}
		GameObject dailyFallDown = GameObject.Find("Daily - FallDown");
		foreach	(Transform child in dailyFallDown.transform)
		{
			child.gameObject.SetActive(false);
		}
		GameObject dailyMemo = GameObject.Find("Daily - Memo");
		foreach	(Transform child in dailyMemo.transform)
		{
			child.gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// All nine Challenge methods share this shape and differ only in the flag key and the panel
	/// name. Init must run first, because hiding all panels after showing this one would hide it
	/// again.
	/// </summary>
	private void ChallengeCoins()
	{
		Init();
		// The flag is written only when PlusSleep is exactly 0. Otherwise the panel still shows
		// but the flag stays 0, so the next Awake on a non-matching day offers it again.
		if (PlayerPrefs.GetFloat("PlusSleep") == 0) {
			PlayerPrefs.SetInt("DailyCoins",1);
		}
		GameObject dailyCoins = GameObject.Find("Daily - Coins");
		foreach	(Transform child in dailyCoins.transform)
		{
			child.gameObject.SetActive(true);
		}
		
		// The shared frame is enabled after the panel's own children.
		GameObject daily = GameObject.Find("Daily");
		foreach	(Transform child in daily.transform)
		{
			child.gameObject.SetActive(true);
		}
	}
	
	private void ChallengeFood()
	{
		Init();
		if (PlayerPrefs.GetFloat("PlusSleep") == 0) {
			PlayerPrefs.SetInt("DailyFood",1);
		}
		GameObject dailyFood = GameObject.Find("Daily - Food");
		foreach	(Transform child in dailyFood.transform)
		{
			child.gameObject.SetActive(true);
		}
		
		GameObject daily = GameObject.Find("Daily");
		foreach	(Transform child in daily.transform)
		{
			child.gameObject.SetActive(true);
		}
	}
	
	private void ChallengeBath()
	{
		Init();
		if (PlayerPrefs.GetFloat("PlusSleep") == 0) {
			PlayerPrefs.SetInt("DailyBath",1);
		}
		GameObject dailyBath = GameObject.Find("Daily - Bath");
		foreach	(Transform child in dailyBath.transform)
		{
			child.gameObject.SetActive(true);
		}
		
		GameObject daily = GameObject.Find("Daily");
		foreach	(Transform child in daily.transform)
		{
			child.gameObject.SetActive(true);
		}
	}
	
	private void ChallengeFlappy()
	{
		Init();
		if (PlayerPrefs.GetFloat("PlusSleep") == 0) {
			PlayerPrefs.SetInt("DailyFlappy",1);
		}
		GameObject dailyFlappy = GameObject.Find("Daily - Flappy");
		foreach	(Transform child in dailyFlappy.transform)
		{
			child.gameObject.SetActive(true);
		}
		
		GameObject daily = GameObject.Find("Daily");
		foreach	(Transform child in daily.transform)
		{
			child.gameObject.SetActive(true);
		}
	}	
	
	private void ChallengeBubble()
	{
		Init();
		if (PlayerPrefs.GetFloat("PlusSleep") == 0) {
			PlayerPrefs.SetInt("DailyBubble",1);
		}
		GameObject dailyBubble = GameObject.Find("Daily - Bubble");
		foreach	(Transform child in dailyBubble.transform)
		{
			child.gameObject.SetActive(true);
		}
		
		GameObject daily = GameObject.Find("Daily");
		foreach	(Transform child in daily.transform)
		{
			child.gameObject.SetActive(true);
		}
	}
	
	private void ChallengeCarRacing()
	{
		Init();
		if (PlayerPrefs.GetFloat("PlusSleep") == 0) {
			PlayerPrefs.SetInt("DailyCarRacing",1);
		}
		GameObject dailyCarRacing = GameObject.Find("Daily - CarRacing");
		foreach	(Transform child in dailyCarRacing.transform)
		{
			child.gameObject.SetActive(true);
		}
		
		GameObject daily = GameObject.Find("Daily");
		foreach	(Transform child in daily.transform)
		{
			child.gameObject.SetActive(true);
		}
	}
	
	private void ChallengeMemo()
	{
		Init();
		if (PlayerPrefs.GetFloat("PlusSleep") == 0) {
			PlayerPrefs.SetInt("DailyMemo",1);
		}
		GameObject dailyMemo = GameObject.Find("Daily - Memo");
		foreach	(Transform child in dailyMemo.transform)
		{
			child.gameObject.SetActive(true);
		}
		
		GameObject daily = GameObject.Find("Daily");
		foreach	(Transform child in daily.transform)
		{
			child.gameObject.SetActive(true);
		}
	}
	
	private void ChallengeInfinite()
	{
		Init();
		if (PlayerPrefs.GetFloat("PlusSleep") == 0) {
			PlayerPrefs.SetInt("DailyInfinite",1);
		}
		GameObject dailyInfinite = GameObject.Find("Daily - Infinite");
		foreach	(Transform child in dailyInfinite.transform)
		{
			child.gameObject.SetActive(true);
		}
		
		GameObject daily = GameObject.Find("Daily");
		foreach	(Transform child in daily.transform)
		{
			child.gameObject.SetActive(true);
		}
	}
	
	private void ChallengeFallDown()
	{
		Init();
		if (PlayerPrefs.GetFloat("PlusSleep") == 0) {
			PlayerPrefs.SetInt("DailyFallDown",1);
		}
		GameObject dailyFallDown = GameObject.Find("Daily - FallDown");
		foreach	(Transform child in dailyFallDown.transform)
		{
			child.gameObject.SetActive(true);
		}
		
		GameObject daily = GameObject.Find("Daily");
		foreach	(Transform child in daily.transform)
		{
			child.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Setting DailySuccess to 1 stops Awake from offering challenges and stops DailyCheck's
	/// per-frame checks. DailyCoins and "Today" are left unchanged.
	/// </summary>
	public void StickerChallenge()
	{
		PlayerPrefs.SetInt("DailySuccess",1);

		GameObject collection = GameObject.Find("Collection");
		
		foreach	(Transform child in collection.transform)
		{
			child.gameObject.SetActive(false);
		}
	}
}

using UnityEngine;

/// <summary>
/// Moves the need bars by the rates of BesoinsModifier: each frame, and once a launch or resume for
/// the time spent away.
/// </summary>
public class BesoinsManager : MonoBehaviour
{
	// Part of a bar per second at rate 1
	private const float joyRate = 0.005f;
	private const float hungerRate = 0.002f;
	private const float sleepRate = 0.005f;
	private const float toiletRate = 0.01f;

	private BesoinsModifier modifiers;

	/// <summary>
	/// TimeCompare clears "Launched" on every quit or pause, so the time away is applied once.
	/// </summary>
	public void Start()
	{
		modifiers = GetComponent<BesoinsModifier>();
		if (PlayerPrefs.GetInt("Launched") == 0)
		{
			Move(PlayerPrefs.GetFloat("TimeDiff"));
			PlayerPrefs.SetInt("Launched", 1);
		}
	}

	void Update()
	{
		Move(Time.deltaTime);
	}

	private void Move(float seconds)
	{
		Bar("BarJoy", (modifiers.joyPlus - modifiers.joyMin) * joyRate * seconds);
		Bar("BarHunger", (modifiers.hungerPlus - modifiers.hungerMin) * hungerRate * seconds);
		Bar("BarSleep", (modifiers.sleepPlus - modifiers.sleepMin) * sleepRate * seconds);
		Bar("BarToilet", (modifiers.toiletPlus - modifiers.toiletMin) * toiletRate * seconds);
		// Le pneu se dégonfle avec la toilette : la barre affichée est la moyenne des deux
		Bar("BarTire", -modifiers.toiletMin * toiletRate * seconds);
	}

	private void Bar(string key, float change)
	{
		PlayerPrefs.SetFloat(key, Mathf.Clamp(PlayerPrefs.GetFloat(key) + change, 0, 1));
	}
}

using UnityEngine;

/// <summary>
/// Rates of the needs in the current mode, on the persistent "Instance" object: 1 means that need
/// rises (Plus) or falls (Min), all 0 means no need changes. They are saved each frame, so a quit
/// keeps the mode.
/// </summary>
public class BesoinsModifier : MonoBehaviour
{
	public float sleepPlus;
	public float sleepMin;
	public float joyPlus;
	public float joyMin;
	public float toiletPlus;
	public float toiletMin;
	public float hungerPlus;
	public float hungerMin;
	// Ce que rapporte l'aliment choisi à la barre de faim
	public float foodMult;

	// Reprend le mode sauvegardé
	public void Awake()
	{
		sleepPlus = PlayerPrefs.GetFloat("PlusSleep");
		sleepMin = PlayerPrefs.GetFloat("MinSleep");
		joyPlus = PlayerPrefs.GetFloat("PlusJoy");
		joyMin = PlayerPrefs.GetFloat("MinJoy");
		toiletPlus = PlayerPrefs.GetFloat("PlusToilet");
		toiletMin = PlayerPrefs.GetFloat("MinToilet");
		hungerPlus = PlayerPrefs.GetFloat("PlusHunger");
		hungerMin = PlayerPrefs.GetFloat("MinHunger");
	}

	void Update()
	{
		PlayerPrefs.SetFloat("PlusSleep", sleepPlus);
		PlayerPrefs.SetFloat("MinSleep", sleepMin);
		PlayerPrefs.SetFloat("PlusJoy", joyPlus);
		PlayerPrefs.SetFloat("MinJoy", joyMin);
		PlayerPrefs.SetFloat("PlusToilet", toiletPlus);
		PlayerPrefs.SetFloat("MinToilet", toiletMin);
		PlayerPrefs.SetFloat("PlusHunger", hungerPlus);
		PlayerPrefs.SetFloat("MinHunger", hungerMin);
	}

	public void BarHungerAdd()
	{
		PlayerPrefs.SetFloat("BarHunger", Mathf.Clamp(PlayerPrefs.GetFloat("BarHunger") + foodMult, 0, 1));
	}

	public void BoostSleep()
	{
		PlayerPrefs.SetFloat("BarSleep", 1);
	}

	public void BoostJoy()
	{
		PlayerPrefs.SetFloat("BarJoy", 1);
	}

	public void BoostAll()
	{
		PlayerPrefs.SetFloat("BarJoy", 1);
		PlayerPrefs.SetFloat("BarHunger", 1);
		PlayerPrefs.SetFloat("BarToilet", 1);
		PlayerPrefs.SetFloat("BarTire", 1);
		PlayerPrefs.SetFloat("BarSleep", 1);
	}

	/// <summary>
	/// One more year, and the age bonus opens; Loader.BonusQuit closes it.
	/// </summary>
	public void BoostAge()
	{
		PlayerPrefs.SetInt("Age", PlayerPrefs.GetInt("Age") + 1);
		GameObject menu = GameObject.Find("Menu - AgeBonus");
		foreach (Transform child in menu.transform)
		{
			child.gameObject.SetActive(true);
		}
		Animator CarsFBX = GameObject.Find("CarsFBX").GetComponent<Animator>();
		CarsFBX.enabled = true;
		CarsFBX.SetInteger("BonusAge", 1);
	}

	// La voiture redevient bébé : les valeurs du premier lancement
	public void BoostBaby()
	{
		PlayerPrefs.SetInt("Age", 1);
		PlayerPrefs.SetInt("Level", 1);
	}
}

using UnityEngine;

public class StatsManager : MonoBehaviour {

	// UI Label contenant le nom du perso
	internal UILabel age;
	internal UIInput nameInput;
	internal UILabel level;
	float ageNow;
	float levelBefore;
	float levelAfter;
	float levelNow;
	float result;


	void Start () 
	{
		// trouve les UI Labels par leur nom
		age = GameObject.Find("Character - Age").GetComponent<UILabel>();
		nameInput = GameObject.Find("Control - Name Input Field").GetComponent<UIInput>();
		level = GameObject.Find("Character - Level").GetComponent<UILabel>();
		// Le nom s'affiche à chaque chargement du jeu
		nameInput.value = PlayerPrefs.GetString("Name");

		ageNow = PlayerPrefs.GetInt("Age");
		levelNow = PlayerPrefs.GetInt("Level");
		// The car turns a+1 at level 2a²+15 (LevelManager); for age 3 the range runs from 23 (age 2)
		// to 33, and level 28 gives a progress of 0.5.
		levelBefore = ((ageNow-1)*(ageNow-1))*2+15;
		levelAfter = (ageNow*ageNow)*2+15;
		// For age 1 the range starts at 0, so the first bar runs from 0 to 17.
		if (ageNow == 1)
		{
			levelBefore = 0f;
		}

		// With age 0, a missing key, the range runs backwards from 17 to 15, so the result leaves
		// 0..1 and the slider clamps it.
		result = (levelNow-levelBefore)/(levelAfter-levelBefore);


		if (GameObject.Find("Menu - StatsProgress") != null)
		{
			UISlider progress = GameObject.Find("Menu - StatsProgress").GetComponent<UISlider>();
			progress.value = result;
		}
		
	}
	
	void Update () 
	{
		age.text = PlayerPrefs.GetInt("Age").ToString();
		level.text = PlayerPrefs.GetInt("Level").ToString();
		
	}
	
	// Méthode qui enregistre le struff dès que l'utilisateur change le nom
	public void OnChange()
	{
		PlayerPrefs.SetString("Name", nameInput.value);
	}
}

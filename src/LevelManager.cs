using UnityEngine;

//Gestionnaire des différents niveaux.
public class LevelManager : MonoBehaviour
{
	//on déclare les variables nécessaires
	private float sleepMinCurrent;
	/// <summary>
	/// Joy or sleep reaching 1 grants the level; both full in one frame still give one level, since
	/// the second check sees Level already changed.
	/// </summary>
	private float joyPlusCurrent;
	private int levelCurrent;
	/// <summary>
	/// Read from PlayerPrefs each frame; the age check uses this value from before any increment in
	/// the same frame.
	/// </summary>
	private int level;
	/// <summary>
	/// Age rises when level equals age*age*2+15, e.g. age 0 needs level 15, age 1 needs 17, age 2
	/// needs 23.
	/// </summary>
	private int age;

	//on déclare l'état du niveau actuel
	void Start ()
	{
		// levelCurrent is the level when the scene opened; Update raises Level only while the
		// stored value still equals it, so at most one level is gained per stretch between resets.
		levelCurrent = PlayerPrefs.GetInt("Level");
	}

	//Gestionnaire des quêtes
	void Update()
	{
		//Si on est dans les scènes suivantes
		if(Application.loadedLevelName=="Accueil" || Application.loadedLevelName=="Kitchen" || Application.loadedLevelName=="Room" || Application.loadedLevelName=="Bathroom")
		{

			//on utilise les variables suivants pour savoir si les objectifs ont été remplis
			//la barre de progression lié au sommeil
			sleepMinCurrent = PlayerPrefs.GetFloat("BarSleep");
			//la barre de progression lié à la gaieté
			joyPlusCurrent = PlayerPrefs.GetFloat("BarJoy");
			//le niveau actuel
			level = PlayerPrefs.GetInt("Level");
			//l'age actuel
			age = PlayerPrefs.GetInt("Age");

			//Si le sommeil est remplie
			if(sleepMinCurrent>=1f && PlayerPrefs.GetInt("Level")==levelCurrent)
			{
				//On ajoute un niveau au niveau actuel
				PlayerPrefs.SetInt("Level",level+1);
			}
			//Si la gaieté est remplie
			if(joyPlusCurrent>=1f && PlayerPrefs.GetInt("Level")==levelCurrent)
			{
				//On ajoute un niveau au niveau actuel
				PlayerPrefs.SetInt("Level",level+1);
			}

			//Si le joueur a monté suffisamment de niveau pour atteindre l'âge suivant
			if(level==(age*age*2+15))
			{
				//On ajouter un âge au joueur
				PlayerPrefs.SetInt("Age",age+1);
			}

		}

	}

	/// <summary>
	/// Scene index 2 re-arms the level gain by taking the stored Level as the new baseline; other
	/// scene loads leave the baseline unchanged.
	/// </summary>
	void OnLevelWasLoaded(int level)
	{
		//quand la scène 2 est chargée
		if(level==2)
		{
			//on mémorise le niveau actuel
			levelCurrent= PlayerPrefs.GetInt("Level");
		}

	}
}

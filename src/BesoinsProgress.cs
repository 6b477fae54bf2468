using UnityEngine;

//Barre de progression des besoins du main (d'où il faut lier l'id correspondant dans "PlayerPrefs" avec les clés)
public class BesoinsProgress : MonoBehaviour
{
	//On a déclare 4 variables interne simple de type "UISlider" (le modele 3D se devra de correspondre à notre variable et donc au bonne id de progression)
	private UISlider joy;
	private UISlider hunger;
	private UISlider toilet;
	private UISlider sleep;

	// Execute au démarrage
	void Start ()
	{
		//Pour chaque variable, associer leurs id préfixés aux objets modele 3D correspondant (joy Progress Bar => gaieté Progress Bar ; hunger Progress Bar => Faim Progress Bar; Toillettage Progress Bar; Sommeil Progress Bar)
		joy = GameObject.Find ("Control - Joy Progress Bar").GetComponent<UISlider>();
		// Each bar object must exist under this exact name, otherwise GetComponent on null throws
		// here.
		hunger = GameObject.Find ("Control - Hunger Progress Bar").GetComponent<UISlider>();
		toilet = GameObject.Find ("Control - Toilet Progress Bar").GetComponent<UISlider>();
		sleep = GameObject.Find ("Control - Sleep Progress Bar").GetComponent<UISlider>();

		//On les appele à chaque demi seconde (sinon ça ferais bugger)
		InvokeRepeating ("BarJoy", 0f, 0.5f);
		InvokeRepeating ("BarHunger", 0f, 0.5f);
		InvokeRepeating ("BarToilet", 0f, 0.5f);
		InvokeRepeating ("BarSleep", 0f, 0.5f);
	}

	//Si on recupère les données liés a joies dans "PlayerPrefs" on récupère aussi la valeur float
	void BarJoy()
	{
		joy.value = PlayerPrefs.GetFloat ("BarJoy");
	}
	//Si on recupère les données liés a faim dans "PlayerPrefs" on récupère aussi la valeur float
	void BarHunger()
	{
		hunger.value = PlayerPrefs.GetFloat ("BarHunger");
	}
	//Si on recupère les données liés a toilettage dans "PlayerPrefs" on utilise ceci car je prends la moyenne des deux: Toilet (envie fait pipi) et Tire (envie du lit)
	void BarToilet()
	{
		//On fait cela en faisant +... /2f
		toilet.value = PlayerPrefs.GetFloat ("BarToilet")/ 2f + PlayerPrefs.GetFloat ("BarTire")/ 2f;
	}
	//Si on recupère les données liés a sommeil dans "PlayerPrefs" on récupère aussi la valeur float
	void BarSleep()
	{
		sleep.value = PlayerPrefs.GetFloat ("BarSleep");
	}
}

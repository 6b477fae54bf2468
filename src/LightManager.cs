using UnityEngine;

//Gestionnaire pour allumer et éteindre la lumière / Nuit
public class LightManager : MonoBehaviour
{
	//On dit qu'on va utiliser la nuit comme un UI 2D Sprite
	private UI2DSprite nuit;
	//On appelle le script "BesoinsModifier"
	private BesoinsModifier besoins;
	//Permet de récupérer les paramètres du script besoins
	internal int lightAnim;

	/// <summary>
	/// Finds "Instance" and "Nuit" by name, so both objects must exist in the scene or later calls
	/// throw.
	/// </summary>
	void Start ()
	{
		//Le script "BesoinsModifier" se trouve sur l'objet qui a le nom "Instance"
		besoins = GameObject.Find ("Instance").GetComponent <BesoinsModifier> ();
		//On récupère l'objet qui s'appele "Nuit"
		nuit = GameObject.Find ("Nuit").GetComponent<UI2DSprite> ();

		//Si la clé (plusSleep) est déjà mise en partie alors on déclanche LightOff
		if (PlayerPrefs.GetFloat ("PlusSleep") > 0) {
			// A positive PlusSleep on start means the pet was asleep, so night mode is restored at
			// once.
			LightOff ();
		}
	}
	//Ici on déclare LightOff
	private void LightOff ()
	{
		//Dans le script "BesoinsModifier", on dit où ça commence (si on est endormie), (sinon ça ne fonctionnera jamais et ira dans le negatif)
		besoins.sleepPlus = 1;
		//On met la nuit en route
		lightAnim = 1;
		//On active la nuit
		nuit.enabled = true;

		//Si on est endormie ( < 0.7f) donc si la barre de sommeil est sous 0.7f (valeur est fixé de 0 à 1) alors on execute ce qui se trouve dans le "if". 0.7f veut dire 70% et le f veut dire float.
		//Float est un nombre à virgule en c#.
		if (PlayerPrefs.GetFloat ("BarSleep") < 0.7f) {
			//On enlève du sommeil
			besoins.sleepMin = 0;
			//On dit où on commence à gagner du sommeil
			besoins.sleepPlus = 1;
			//On enlève de la joie à un moment
			besoins.joyMin = 1;
			//On déclare où commence le plus de joie
			besoins.joyPlus = 0;
			//On a du toillettage à gagner
			besoins.toiletPlus = 0;
			//On ne retire pas de toillettage
			besoins.toiletMin = 0;
			//On a de la faim à gagner
			besoins.hungerPlus = 0;
			//On enlève de la faim à tout moment
			besoins.hungerMin = 1;
		}

		//On récupère l'objet "Menu - Tuto"
		GameObject menu = GameObject.Find ("Menu - Tuto");
		//Tout les objets se trouvent dans le menu
		foreach (Transform child in menu.transform) {
			//On dit que child (tout les enfants) se désactive.
			child.gameObject.SetActive (false);
		}


	}

	//Ici on déclare Light
	public void Light ()
	{
		//Si la nuit n'est pas alluméee
		if (!nuit.enabled) {
			//Si on est endormie ( < 0.7f)
			if (PlayerPrefs.GetFloat ("BarSleep") < 0.7f) {
				//On enlève du sommeil
				besoins.sleepMin = 0;
				//On dit où on commence à gagner du sommeil
				besoins.sleepPlus = 1;
				//On enlève de la joie à un moment
				besoins.joyMin = 1;
				//On déclare où commence le plus de joie
				besoins.joyPlus = 0;
				//On a du toillettage à gagner
				besoins.toiletPlus = 0;
				//On ne retire pas de toillettage
				besoins.toiletMin = 0;
				//On a de la faim à gagner
				besoins.hungerPlus = 0;
				//On enlève de la faim à tout moment
				besoins.hungerMin = 1;
			}
			//On met la nuit en route
			lightAnim = 1;
			//On active la nuit
			nuit.enabled = true;

			//On récupère l'objet "Menu - Tuto"
			GameObject menu = GameObject.Find ("Menu - Tuto");
			//Tout les objets se trouvent dans le menu
			foreach (Transform child in menu.transform) {
				//On dit que child (tout les enfants) se désactive.
				child.gameObject.SetActive (false);
			}
		}
		//Sinon (si la nuit n'es plus en marche, donc si on re-clique sur l'ampoule alors)
		else {
			//On arrête la nuit
			lightAnim = 0;
			//désactive la nuit
			nuit.enabled = false;
			//Tout est rénitialisé à 0
			besoins.sleepMin = 0;
			// Turning the light back on zeroes all eight rates, so no need changes until another
			// mode sets them.
			besoins.sleepPlus = 0;
			besoins.joyMin = 0;
			besoins.joyPlus = 0;
			besoins.toiletPlus = 0;
			besoins.toiletMin = 0;
			besoins.hungerPlus = 0;
			besoins.hungerMin = 0;
		}
	}
}

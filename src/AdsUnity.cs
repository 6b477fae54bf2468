using UnityEngine;
using UnityEngine.Advertisements;

//Gestionnaire pour la pub video (le but est d'avoir 500 pièces en plus).
public class AdsUnity : MonoBehaviour {
	
	//Si pub active (stoppe d'autre pub, comme par exemple, double cliquer sur la pub entraine l'affichage 2x de celle-ci).
	private bool adsShowing = false;
	/// <summary>
	/// Set to 1 by Video and consumed in Update, so the ad opens on the next frame rather than
	/// inside the button handler.
	/// </summary>
	internal int Button;

	//bouton déclanche la pub video 
	public void Video()
	{
		// Only raises the request flag; repeated presses before Update runs collapse into one
		// show.
		Button = 1;
	}
	void Update()
	{
		//si Button=1 et adsShowing=false alors on affiche la pub video
		if (Button==1 && adsShowing == false) 
		{
			// Flag set and request cleared before Show, so further presses while the ad is open
			// are ignored until the callback clears adsShowing.
			adsShowing = true;
			Button = 0;
			Advertisement.Show ("rewardedVideoZone", new ShowOptions {
				pause = true,
				resultCallback = result => {
					// Cleared for every result, including Failed, so a failed ad never blocks
					// later requests.
					adsShowing = false;

					if(result == ShowResult.Finished) 
					{
						//on récupère l'onglet de gain
						GameObject menu = GameObject.Find ("Menu - Video");
						//on parcourt les objet de l'onglet de gain pour les faire apparaitre
						foreach (Transform child in menu.transform) {
							// Reveals the result panel; the "Panel - NotRewarded" child must then
							// be found and hidden, which only works once it is active.
							child.gameObject.SetActive (true);
						}
						//on récupère le panel de perte
						GameObject Panel = GameObject.Find ("Panel - NotRewarded");
						//on désactive le panel de perte puisque le joueur a regardé la vidéo en entier
						Panel.SetActive (false);
						//on rajoute de l'argent au joueur (la sauvegarde de l'argent est dans le menu principal)
						PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins")+500);
					}
					else if(result == ShowResult.Skipped) 
					{
						//on récupère l'onglet de gain
						GameObject menu = GameObject.Find ("Menu - Video");
						//on parcourt les objet de l'onglet de gain pour les faire apparaitre
						foreach (Transform child in menu.transform) {
							// Same panel opens on skip, but here the rewarded panel is hidden and
							// no coins are given.
							child.gameObject.SetActive (true);
						}
						//Si on a pas fini la vidéo alors on récupère le panel de rewarded
						GameObject Panel = GameObject.Find ("Panel - Rewarded");
						//on désactive le panel de gain puisque le joueur a passé la vidéo
						Panel.SetActive (false);
					}}});
		}


	}
}

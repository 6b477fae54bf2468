using UnityEngine;
using UnityEngine.Advertisements;

//Recherche quelle pub s'affichera dans l'application.
public class Ads : MonoBehaviour {

	/// <summary>
	/// Assigned in Start after Awake has initialised the Google ad plugin, which banner creation
	/// relies on.
	/// </summary>
	public GoogleMobileAdBanner banner;

	void Awake()
	{
		//Identifiant de notre pub.
		GoogleMobileAd.Init();
		// Second argument false starts Unity Ads outside test mode.
		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID", false);
	}

	void Start()
	{
		//Code de pub
		banner =  GoogleMobileAd.CreateAdBanner (TextAnchor.LowerCenter, GADBannerSize.SMART_BANNER);
	}
}

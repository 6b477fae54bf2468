using UnityEngine;

/// <summary>
/// Shows the saved coin total, re-reading it every frame so changes made elsewhere appear at once.
/// </summary>
public class CoinDisplay : MonoBehaviour 
{
	private UILabel coinDisplay;

	// Use this for initialization
	void Start () {
		coinDisplay = GameObject.Find("Coin Display").GetComponent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () {
		coinDisplay.text = PlayerPrefs.GetInt("Coins").ToString();
	}
}

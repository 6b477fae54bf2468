/*
 * Runs the kitchen feeding gauge. The saved "Food" index picks an item with its sprite and price:
 * 0 to 10 are foods and 11 to 15 are boosts. Food starts filling the gas slider. FoodRelease stops
 * it, charges coins, applies the item through BesoinsModifier, and pays a bonus when the slider
 * stops within 0.05 of the target set at press time. While gasActive is 1, Update raises the gauge
 * and the hunger and joy bars; otherwise it keeps the target slider in step with BarHunger. Food
 * must be called before FoodRelease, which reuses its parsed price.
 */
using UnityEngine;

public class FoodManager : MonoBehaviour {

	// Refs
	
	private BesoinsModifier besoins;
	private AnimationManager foodAnim;
	private int coins;
	/// <summary>
	/// Price parsed from the label in Food and reused by FoodRelease, so it reflects the item
	/// selected when the button was pressed.
	/// </summary>
	private int priceDisplay;
	private Animator anim;
	private AudioSource animAudio;

	// Bar modifier
	
	private float foodMult;

	// Control
	
	private float max;
	/// <summary>
	/// Lower edge of the bonus window. Food sets min and max to gasMax.value minus and plus 0.05,
	/// so a target of 0.7 gives 0.65 to 0.75.
	/// </summary>
	private float min;
	private UISlider gas;
	private UISlider gasMax;
	private GameObject limit;
	/// <summary>
	/// Set to 1 while the gauge fills between Food and FoodRelease. It is internal, so the rest of
	/// the assembly can read or set it.
	/// </summary>
	internal int gasActive = 0;
	/// <summary>
	/// Gauge rate. Update adds speed × deltaTime × 100 to the slider each frame.
	/// </summary>
	private float speed;
	private UILabel price;
	private UILabel description;
	private UI2DSprite foodSprite;

	// Food Sprites
	
	public Sprite lemon;
	public Sprite banana;
	public Sprite carrot;
	public Sprite pepper;
	public Sprite tomato;
	public Sprite donuts;
	public Sprite candy;
	public Sprite muffin;
	public Sprite pizza;
	public Sprite fries;
	public Sprite hotDog;

	public Sprite boostSleep;
	public Sprite boostAll;
	public Sprite boostJoy;
	public Sprite boostAge;
	public Sprite boostBaby;
	
	void Start () {
		
		besoins = GameObject.Find("Instance").GetComponent<BesoinsModifier>();
		gas = GameObject.Find ("Control - Gas").GetComponent<UISlider>();
		gasMax = GameObject.Find ("Control - GasMax").GetComponent<UISlider>();
		limit = GameObject.Find ("Max");
		foodSprite = GameObject.Find("Food").GetComponent<UI2DSprite>();
		price = GameObject.Find("Price Display").GetComponent<UILabel>();
		description = GameObject.Find("Price Description").GetComponent<UILabel>();
		anim = GameObject.Find("Perfect").GetComponent<Animator>();
		animAudio = anim.GetComponent<AudioSource>();
		anim.enabled = false;
		foodAnim = GetComponent<AnimationManager>();
		
		FoodReset();
	}

	void Update () {
		if (gasActive == 1) {
			// With speed 0.001 at 60 fps, each frame adds about 0.00167, roughly 0.1 per second,
			// so the gauge reaches the 0.9 cut-off in about 9 seconds. Boosts use speed 1 and pass
			// 0.9 at once.
			gas.value += speed*Time.deltaTime*100;
			if (gas.value < 0.9f) {
			// The bars grow only while the gauge is under 0.9. With foodMult 0.001, hunger gains
			// 0.02 and joy 0.005 per second, both clamped to the range 0 to 1.
			PlayerPrefs.SetFloat("BarHunger",Mathf.Clamp(PlayerPrefs.GetFloat("BarHunger") + foodMult*Time.deltaTime*20,0,1));
			PlayerPrefs.SetFloat("BarJoy",Mathf.Clamp(PlayerPrefs.GetFloat("BarJoy") + foodMult/2*Time.deltaTime*10,0,1));
			}
		}
		else {
			// When idle, the target slider shows the room left in the hunger bar, so BarHunger 0.3
			// gives 0.7.
			gasMax.value = (PlayerPrefs.GetFloat("BarHunger")-1)*-1;
			limit.transform.localPosition = new Vector3(0,0,0);
		}
	}

	public void FoodReset()
	{
		// Foods 0 to 10 cost 100 + 25 × index (index 4 costs 200) and clear the description.
		// Boosts 11 to 15 use fixed prices and a localized description. An index outside 0 to 15
		// leaves the sprite and labels unchanged.
		switch(PlayerPrefs.GetInt("Food"))
		{
		case 0 : 
			foodSprite.sprite2D = lemon;
			price.text = "100";
			description.text = string.Empty;
			break;
		case 1 : 
			foodSprite.sprite2D = banana;
			price.text = "125";
			description.text = string.Empty;
			break;
		case 2 : 
			foodSprite.sprite2D = carrot;
			price.text = "150";
			description.text = string.Empty;
			break;
		case 3 : 
			foodSprite.sprite2D = pepper;
			price.text = "175";
			description.text = string.Empty;
			break;
		case 4 : 
			foodSprite.sprite2D = tomato;
			price.text = "200";
			description.text = string.Empty;
			break;
		case 5 : 
			foodSprite.sprite2D = donuts;
			price.text = "225";
			description.text = string.Empty;
			break;
		case 6 : 
			foodSprite.sprite2D = candy;
			price.text = "250";
			description.text = string.Empty;
			break;	
		case 7 : 
			foodSprite.sprite2D = muffin;
			price.text = "275";
			description.text = string.Empty;
			break;
		case 8 : 
			foodSprite.sprite2D = pizza;
			price.text = "300";
			description.text = string.Empty;
			break;
		case 9 : 
			foodSprite.sprite2D = fries;
			price.text = "325";
			description.text = string.Empty;
			break;
		case 10 : 
			foodSprite.sprite2D = hotDog;
			price.text = "350";
			description.text = string.Empty;
			break;
		case 11 : 
			foodSprite.sprite2D = boostSleep;
			price.text = "1000";
			description.text = Localization.Get("SleepFull");
			break;
		case 12 : 
			foodSprite.sprite2D = boostAll;
			price.text = "3000";
			description.text = Localization.Get("AllFull");
			break;
		case 13 : 
			foodSprite.sprite2D = boostJoy;
			price.text = "1000";
			description.text = Localization.Get("JoyFull");
			break;
		case 14 : 
			foodSprite.sprite2D = boostAge;
			price.text = "6000";
			description.text = Localization.Get("AgeFull");
			break;
		case 15 : 
			foodSprite.sprite2D = boostBaby;
			price.text = "12000";
			description.text = Localization.Get("BabyReset");
			break;
		}	
	}
	
	public void FoodChoice()
	{	
		// Augments l'index du sprite visible
		PlayerPrefs.SetInt("Food",Mathf.Clamp(PlayerPrefs.GetInt("Food") + 1,0,16));
		PlayerPrefs.SetInt("TutoFood",1);
		
		if (PlayerPrefs.GetInt("Food") == 16) {
			PlayerPrefs.SetInt("Food",0);
		}
		
		FoodReset();
	}
	
	public void Food()
	{
		// Active la jauge, déclenche l'animation

		coins = PlayerPrefs.GetInt("Coins");
		// The label text, set by FoodReset, must be a plain integer or int.Parse throws.
		priceDisplay = int.Parse(price.text);

		PlayerPrefs.SetInt("TutoFood",3);

		// Clears the Perfect parameter before each attempt so an earlier bonus animation does not
		// replay.
		anim.SetInteger("Perfect",0);

		if (coins >= priceDisplay) {
				// Food (0 to 10) is allowed only while hunger is below 0.9 and sleep is above 0.3;
				// otherwise, and for every boost, this falls through to the else branch below,
				// which shows "full" for food and runs boosts regardless of these bars.
				if (PlayerPrefs.GetInt("Food") <= 10 && PlayerPrefs.GetFloat("BarHunger") < 0.9f && PlayerPrefs.GetFloat("BarSleep") > 0.3f) {
		
					foodAnim.Feed();
					// Centers the bonus window on the current target value.
					min = gasMax.value-0.05f;
					max = gasMax.value+0.05f;
					gasActive = 1;
					foodMult = 0.001f;
		
					// The rate grows by 0.0005 per index, from 0.001 for index 0 to 0.006 for
					// index 10, so pricier foods cross the bonus window faster.
					switch(PlayerPrefs.GetInt("Food"))
					{
					case 0 : 
						speed = 0.001f;
						break;
					case 1 : 
						speed = 0.0015f;
						break;
					case 2 : 
						speed = 0.002f;
						break;
					case 3 : 
						speed = 0.0025f;
						break;
					case 4 : 
						speed = 0.003f;
						break;
					case 5 : 
						speed = 0.0035f;
						break;
					case 6 : 
						speed = 0.004f;
						break;	
					case 7 : 
						speed = 0.0045f;
						break;
					case 8 : 
						speed = 0.005f;
						break;
					case 9 : 
						speed = 0.0055f;
						break;
					case 10 : 
						speed = 0.006f;
						break;
					}
				}

			else {
				switch(PlayerPrefs.GetInt("Food"))
				{
				// Foods refused by the bar check only play the full animation. Boosts start the
				// gauge at speed 1 and take no coins until release.
				case 0 : 
					foodAnim.FoodFull();
					break;
				case 1 :
					foodAnim.FoodFull();
					break;
				case 2 :
					foodAnim.FoodFull();
					break;
				case 3 :
					foodAnim.FoodFull();
					break;
				case 4 :
					foodAnim.FoodFull();
					break;
				case 5 :
					foodAnim.FoodFull();
					break;
				case 6 :
					foodAnim.FoodFull();
					break;	
				case 7 :
					foodAnim.FoodFull();
					break;
				case 8 :
					foodAnim.FoodFull();
					break;
				case 9 :
					foodAnim.FoodFull();
					break;
				case 10 :
					foodAnim.FoodFull();
					break;
				case 11 : 
					gasActive = 1;
					foodAnim.Feed();
					min = gasMax.value-0.05f;
					max = gasMax.value+0.05f;
					speed = 1;
					break;
				case 12 : 
					gasActive = 1;
					foodAnim.Feed();
					min = gasMax.value-0.05f;
					max = gasMax.value+0.05f;
					speed = 1;
					break;
				case 13 : 
					gasActive = 1;
					foodAnim.Feed();
					min = gasMax.value-0.05f;
					max = gasMax.value+0.05f;
					speed = 1;
					break;
				case 14 : 
					gasActive = 1;
					foodAnim.Feed();
					min = gasMax.value-0.05f;
					max = gasMax.value+0.05f;
					speed = 1;
					break;
				case 15 : 
					gasActive = 1;
					foodAnim.Feed();
					min = gasMax.value-0.05f;
					max = gasMax.value+0.05f;
					speed = 1;
					break;
				}
			}

			}
				else
				{
					// When coins are short, this shows the money menu and leaves the gauge idle.
					GameObject money = GameObject.Find ("Menu - Money");
					
					foreach(Transform child in money.transform)
					{
						child.gameObject.SetActive(true);
					}
				}
		}
	
	/// <summary>
	/// Ends the gauge and settles the purchase. It compares coins with priceDisplay from the last
	/// Food call rather than reading the label again.
	/// </summary>
	public void FoodRelease()
	{
		coins = PlayerPrefs.GetInt("Coins");

		gasActive = 0;

		foodAnim.FeedExit();

		if (coins >= priceDisplay) 
		{

			// The bars are checked again at release, after the gauge may have raised hunger past
			// 0.9 while held. If the check fails, a food is neither applied nor charged.
			if (PlayerPrefs.GetFloat("BarHunger") < 0.9f && PlayerPrefs.GetFloat("BarSleep") > 0.3f)
			{
				switch(PlayerPrefs.GetInt("Food"))
				{
				case 0 : 
					// The foodMult passed to BesoinsModifier grows by 0.025 per index, from 0.05
					// for index 0 to 0.3 for index 10.
					besoins.foodMult = 0.05f;
					besoins.BarHungerAdd();
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-priceDisplay);
					break;
				case 1 : 
					besoins.foodMult = 0.075f;
					besoins.BarHungerAdd();
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-priceDisplay);
					break;
				case 2 : 
					besoins.foodMult = 0.1f;
					besoins.BarHungerAdd();
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-priceDisplay);
					break;
				case 3 : 
					besoins.foodMult = 0.125f;
					besoins.BarHungerAdd();
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-priceDisplay);
					break;
				case 4 : 
					besoins.foodMult = 0.15f;
					besoins.BarHungerAdd();
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-priceDisplay);
					break;
				case 5 : 
					besoins.foodMult = 0.175f;
					besoins.BarHungerAdd();
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-priceDisplay);
					break;
				case 6 : 
					besoins.foodMult = 0.2f;
					besoins.BarHungerAdd();
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-priceDisplay);
					break;	
				case 7 : 
					besoins.foodMult = 0.225f;
					besoins.BarHungerAdd();
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-priceDisplay);
					break;
				case 8 : 
					besoins.foodMult = 0.25f;
					besoins.BarHungerAdd();
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-priceDisplay);
					break;
				case 9 : 
					besoins.foodMult = 0.275f;
					besoins.BarHungerAdd();
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-priceDisplay);
					break;
				case 10 : 
					besoins.foodMult = 0.3f;
					besoins.BarHungerAdd();
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-priceDisplay);
					break;
				}
			}
			// Boosts apply regardless of the bars. Index 15 only opens the baby menu, and its
			// charge waits for BabyAccept.
			switch(PlayerPrefs.GetInt("Food"))
				{
				case 11 : 
					besoins.BoostSleep();
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-priceDisplay);
					break;
				case 12 : 
					besoins.BoostAll();
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-priceDisplay);
					break;
				case 13 : 
					besoins.BoostJoy();
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-priceDisplay);
					break;
				case 14 : 
					besoins.BoostAge();
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-priceDisplay);
					break;
				case 15 : 
				GameObject baby = GameObject.Find ("Menu - Baby");
				foreach(Transform child in baby.transform)
				{
					child.gameObject.SetActive(true);
				}
					break;
				}

			// This runs for any item once the coin check has passed, boosts included. With a
			// window of 0.65 to 0.75, a release at 0.7 earns 5 coins and one level, but 0.75 does
			// not.
			if (gas.value > min && gas.value < max) {
				PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 5);
				PlayerPrefs.SetInt("Level",PlayerPrefs.GetInt("Level")+1);
				anim.enabled = true;
				anim.SetInteger("Perfect",1);
				animAudio.Play();
				foodAnim.Rot();
			}
		}
		// The slider returns to 0 even when nothing was bought.
		gas.value = 0;
	}

	/// <summary>
	/// Parses the label again for the charge, so it must still show index 15's price when the
	/// player accepts.
	/// </summary>
	public void BabyAccept(){

		GameObject baby = GameObject.Find ("Menu - Baby");
		
		foreach(Transform child in baby.transform)
		{
			child.gameObject.SetActive(false);
		}
		
		PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-int.Parse(price.text));
		
		besoins.BoostBaby();
	}

	/// <summary>
	/// Closes the baby menu without charging coins or applying the boost.
	/// </summary>
	public void BabyDecline(){
		GameObject baby = GameObject.Find ("Menu - Baby");
		
		foreach(Transform child in baby.transform)
		{
			child.gameObject.SetActive(false);
		}
	}
}

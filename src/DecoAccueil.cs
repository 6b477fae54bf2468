/*
 * Runs a decoration screen where the player browses, previews, buys and applies house, podium,
 * ground and sky sprites, keeping all state in PlayerPrefs. Each item has an ownership key holding
 * 0 (not bought), 1 (bought) or 2 (bought and applied). Each category also has an index key
 * (House, Podium, Bg, Sky) for the item being browsed, and HouseColor and PodiumColor store tint
 * indices. The Init methods restore applied items from those keys. A category button advances its
 * index, the matching Show method draws that item with its price and buy button, and the
 * StuffColor methods swap tint variants. Unlock pays the shown price, demotes applied items to 1
 * and marks the shown item of each category as 2.
 */
using UnityEngine;

/// <summary>
/// buttonOrder records the category button pressed last: -1 before any press, then 1 house, 2
/// podium, 3 ground, 4 sky. The four *Order fields cache the index each category last showed or
/// restored, and Unlock marks those items as applied. Tint variants are recognised by comparing
/// sprite references, so each sprite field should hold a distinct asset; if two fields shared one,
/// the later matching check in UnlockColor would decide the saved colour.
/// </summary>
public class DecoAccueil : MonoBehaviour {

	/// <summary>
	/// The label's text is both what the player sees and the cost that Unlock parses back, so it
	/// must always hold an integer string.
	/// </summary>
	private UILabel price;
	/// <summary>
	/// Coin balance read from the Coins key at the start of Unlock and used only during that call.
	/// </summary>
	private int coins;
	/// <summary>
	/// Price parsed from the label in Unlock; it is 0 for any owned item, because the Show methods
	/// write "0" for states 1 and 2.
	/// </summary>
	private int priceDisplay;

	/// <summary>
	/// Buy-button images: valid is shown when the browsed item is already owned (price 0), and
	/// nonValid when it still costs coins.
	/// </summary>
	public Sprite valid;
	public Sprite nonValid;
	/// <summary>
	/// Image of the buy button, switched between valid and nonValid by the Show methods and Unlock.
	/// </summary>
	private UI2DSprite button;
	/// <summary>
	/// The buy button's x position doubles as state. -2000 parks it off-screen once the shown item
	/// is applied, and 0 shows it. The StuffColor methods test x &lt; 0 to decide whether a tint
	/// can be saved at once.
	/// </summary>
	private Transform buttonValid;

	/// <summary>
	/// Animator whose ColorButton integer is set to 1 for items with tint variants and 0 otherwise.
	/// It is disabled in Awake and enabled only when a tinted house or podium is selected.
	/// </summary>
	private Animator anim;

	// House
	private int buttonOrder = -1;
	/// <summary>
	/// House index (0 to 6) last shown or restored; it picks which House0N key Unlock sets to 2.
	/// </summary>
	private int houseOrder;
	/// <summary>
	/// Image on the scene object named House that displays the current house sprite.
	/// </summary>
	private UI2DSprite house;
	//01
	public Sprite house01;
	
	//02
	public Sprite house02Red;
	/// <summary>
	/// Together with house02Red, the seven tints of each of variants 02 to 05 follow the HouseColor
	/// order: red 0, blue 1, pink 2, green 3, yellow 4, black 5, white 6.
	/// </summary>
	public Sprite house02Blue;
	public Sprite house02Pink;
	public Sprite house02Green;
	public Sprite house02Yellow;
	public Sprite house02Black;
	public Sprite house02White;

	//03
	public Sprite house03Red;
	public Sprite house03Blue;
	public Sprite house03Pink;
	public Sprite house03Green;
	public Sprite house03Yellow;
	public Sprite house03Black;
	public Sprite house03White;

	//04
	public Sprite house04Red;
	public Sprite house04Blue;
	public Sprite house04Pink;
	public Sprite house04Green;
	public Sprite house04Yellow;
	public Sprite house04Black;
	public Sprite house04White;

	//05
	public Sprite house05Red;
	public Sprite house05Blue;
	public Sprite house05Pink;
	public Sprite house05Green;
	public Sprite house05Yellow;
	public Sprite house05Black;
	public Sprite house05White;

	//06
	public Sprite house06;

	//07
	public Sprite house07;

	// Podium
	private int podiumOrder;
	/// <summary>
	/// Podium variants 01 to 03 each have seven tints indexed by PodiumColor, in the same order as
	/// the house tints; 04 and 05 have a single sprite each.
	/// </summary>
	private UI2DSprite podium;
	//01
	public Sprite podium01Red;
	public Sprite podium01Blue;
	public Sprite podium01Pink;
	public Sprite podium01Green;
	public Sprite podium01Yellow;
	public Sprite podium01Black;
	public Sprite podium01White;
	
	//02
	public Sprite podium02Red;
	public Sprite podium02Blue;
	public Sprite podium02Pink;
	public Sprite podium02Green;
	public Sprite podium02Yellow;
	public Sprite podium02Black;
	public Sprite podium02White;
	
	//03
	public Sprite podium03Red;
	public Sprite podium03Blue;
	public Sprite podium03Pink;
	public Sprite podium03Green;
	public Sprite podium03Yellow;
	public Sprite podium03Black;
	public Sprite podium03White;
	
	//04
	public Sprite podium04;
	
	//05
	public Sprite podium05;

	// Bg
	private int bgOrder;
	/// <summary>
	/// Image on the scene object named Ground. bg01 to bg07 match Bg indices 0 to 6 and keys Bg01
	/// to Bg07, and none has tints.
	/// </summary>
	private UI2DSprite bg;
	public Sprite bg01;
	public Sprite bg02;
	public Sprite bg03;
	public Sprite bg04;
	public Sprite bg05;
	public Sprite bg06;
	public Sprite bg07;

	// Sky
	private int skyOrder;
	/// <summary>
	/// Sky image. sky01 to sky12 match Sky indices 0 to 11 and keys Sky01 to Sky12, and none has
	/// tints.
	/// </summary>
	private UI2DSprite sky;
	public Sprite sky01;
	public Sprite sky02;
	public Sprite sky03;
	public Sprite sky04;
	public Sprite sky05;
	public Sprite sky06;
	public Sprite sky07;
	public Sprite sky08;
	public Sprite sky09;
	public Sprite sky10;
	public Sprite sky11;
	public Sprite sky12;

	/// <summary>
	/// Looks up scene objects by name and restores the applied decoration. Only in the DecoAccueil
	/// scene does it bind the price label, the buy button image, its transform and the animator.
	/// Elsewhere those fields stay null, so the other public methods, which rely on them, are
	/// usable only in that scene.
	/// </summary>
	public void Awake() {
		// Outside the DecoAccueil scene, this block is skipped and only the four images below are
		// looked up, so the decoration is restored without the shop controls.
		if (Application.loadedLevelName == "DecoAccueil") {
			anim = GameObject.Find("StuffColor").GetComponent<Animator>();
			price = GameObject.Find("Price").GetComponent<UILabel>();
			button = GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();
			anim.enabled = false;
			buttonValid = GameObject.Find("Button - Valid").GetComponent<Transform>();
			// The buy button starts parked at x = -2000, which the StuffColor methods read as
			// "shown item is applied". It reappears when a Show method finds an item that is not
			// in state 2.
			buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
		}
		// These four lookups run in every scene, so active objects named House, Podium, Ground and
		// Sky, each with a UI2DSprite, must exist. GameObject.Find returns null for a missing or
		// inactive object, and GetComponent would then throw.
		house = GameObject.Find("House").GetComponent<UI2DSprite>();
		podium = GameObject.Find("Podium").GetComponent<UI2DSprite>();
		bg = GameObject.Find("Ground").GetComponent<UI2DSprite>();
		sky = GameObject.Find("Sky").GetComponent<UI2DSprite>();
		// Each Init call overwrites its category's index key with the applied item, so an index
		// left over from earlier browsing is discarded.
		InitHouse();
		InitPodium();
		InitBg();
		InitSky();
	}

	/// <summary>
	/// Demotes every applied item (state 2) in all four categories to owned (state 1) and leaves
	/// items at 0 untouched. Unlock calls it before re-marking the shown items, so each category
	/// ends with one item at 2. Unity also invokes a MonoBehaviour method named Reset in the editor
	/// when the component is added or reset.
	/// </summary>
	private void Reset() {
		// House
		if (PlayerPrefs.GetInt("House01") == 2) {
			PlayerPrefs.SetInt("House01", 1);
		}
		if (PlayerPrefs.GetInt("House02") == 2) {
			PlayerPrefs.SetInt("House02", 1);
		}
		if (PlayerPrefs.GetInt("House03") == 2) {
			PlayerPrefs.SetInt("House03", 1);
		}
		if (PlayerPrefs.GetInt("House04") == 2) {
			PlayerPrefs.SetInt("House04", 1);
		}
		if (PlayerPrefs.GetInt("House05") == 2) {
			PlayerPrefs.SetInt("House05", 1);
		}
		if (PlayerPrefs.GetInt("House06") == 2) {
			PlayerPrefs.SetInt("House06", 1);
		}
		if (PlayerPrefs.GetInt("House07") == 2) {
			PlayerPrefs.SetInt("House07", 1);
		}
		// Podium
		if (PlayerPrefs.GetInt("Podium01") == 2) {
			PlayerPrefs.SetInt("Podium01", 1);
		}
		if (PlayerPrefs.GetInt("Podium02") == 2) {
			PlayerPrefs.SetInt("Podium02", 1);
		}
		if (PlayerPrefs.GetInt("Podium03") == 2) {
			PlayerPrefs.SetInt("Podium03", 1);
		}
		if (PlayerPrefs.GetInt("Podium04") == 2) {
			PlayerPrefs.SetInt("Podium04", 1);
		}
		if (PlayerPrefs.GetInt("Podium05") == 2) {
			PlayerPrefs.SetInt("Podium05", 1);
		}
		// Bg
		if (PlayerPrefs.GetInt("Bg01") == 2) {
			PlayerPrefs.SetInt("Bg01", 1);
		}
		if (PlayerPrefs.GetInt("Bg02") == 2) {
			PlayerPrefs.SetInt("Bg02", 1);
		}
		if (PlayerPrefs.GetInt("Bg03") == 2) {
			PlayerPrefs.SetInt("Bg03", 1);
		}
		if (PlayerPrefs.GetInt("Bg04") == 2) {
			PlayerPrefs.SetInt("Bg04", 1);
		}
		if (PlayerPrefs.GetInt("Bg05") == 2) {
			PlayerPrefs.SetInt("Bg05", 1);
		}
		if (PlayerPrefs.GetInt("Bg06") == 2) {
			PlayerPrefs.SetInt("Bg06", 1);
		}
		if (PlayerPrefs.GetInt("Bg07") == 2) {
			PlayerPrefs.SetInt("Bg07", 1);
		}
		// Sky
		if (PlayerPrefs.GetInt("Sky01") == 2) {
			PlayerPrefs.SetInt("Sky01", 1);
		}
		if (PlayerPrefs.GetInt("Sky02") == 2) {
			PlayerPrefs.SetInt("Sky02", 1);
		}
		if (PlayerPrefs.GetInt("Sky03") == 2) {
			PlayerPrefs.SetInt("Sky03", 1);
		}
		if (PlayerPrefs.GetInt("Sky04") == 2) {
			PlayerPrefs.SetInt("Sky04", 1);
		}
		if (PlayerPrefs.GetInt("Sky05") == 2) {
			PlayerPrefs.SetInt("Sky05", 1);
		}
		if (PlayerPrefs.GetInt("Sky06") == 2) {
			PlayerPrefs.SetInt("Sky06", 1);
		}
		if (PlayerPrefs.GetInt("Sky07") == 2) {
			PlayerPrefs.SetInt("Sky07", 1);
		}
		if (PlayerPrefs.GetInt("Sky08") == 2) {
			PlayerPrefs.SetInt("Sky08", 1);
		}
		if (PlayerPrefs.GetInt("Sky09") == 2) {
			PlayerPrefs.SetInt("Sky09", 1);
		}
		if (PlayerPrefs.GetInt("Sky10") == 2) {
			PlayerPrefs.SetInt("Sky10", 1);
		}
		if (PlayerPrefs.GetInt("Sky11") == 2) {
			PlayerPrefs.SetInt("Sky11", 1);
		}
		if (PlayerPrefs.GetInt("Sky12") == 2) {
			PlayerPrefs.SetInt("Sky12", 1);
		}
	}
	
	private void UnlockColor() {
		// Saves the tint of the displayed sprites by reference comparison against each colour set.
		// Example: with house04Green displayed, HouseColor becomes 3. Single-sprite items
		// (house01, house06, house07, podium04, podium05) match nothing, so the stored colour
		// stays as it was.
		if (house.sprite2D == house02Red || house.sprite2D == house03Red || house.sprite2D == house04Red || house.sprite2D == house05Red) {
			PlayerPrefs.SetInt("HouseColor", 0);
		}
		if (house.sprite2D == house02Blue || house.sprite2D == house03Blue || house.sprite2D == house04Blue || house.sprite2D == house05Blue) {
			PlayerPrefs.SetInt("HouseColor", 1);
		}
		if (house.sprite2D == house02Pink || house.sprite2D == house03Pink || house.sprite2D == house04Pink || house.sprite2D == house05Pink) {
			PlayerPrefs.SetInt("HouseColor", 2);
		}
		if (house.sprite2D == house02Green || house.sprite2D == house03Green || house.sprite2D == house04Green || house.sprite2D == house05Green) {
			PlayerPrefs.SetInt("HouseColor", 3);
		}
		if (house.sprite2D == house02Yellow || house.sprite2D == house03Yellow || house.sprite2D == house04Yellow || house.sprite2D == house05Yellow) {
			PlayerPrefs.SetInt("HouseColor", 4);
		}
		if (house.sprite2D == house02Black || house.sprite2D == house03Black || house.sprite2D == house04Black || house.sprite2D == house05Black) {
			PlayerPrefs.SetInt("HouseColor", 5);
		}
		if (house.sprite2D == house02White || house.sprite2D == house03White || house.sprite2D == house04White || house.sprite2D == house05White) {
			PlayerPrefs.SetInt("HouseColor", 6);
		}

		// The podium checks work the same way over variants 01 to 03 and write PodiumColor, which
		// is stored separately from the house tint.
		if (podium.sprite2D == podium02Red || podium.sprite2D == podium03Red || podium.sprite2D == podium01Red) {
			PlayerPrefs.SetInt("PodiumColor", 0);
		}
		if (podium.sprite2D == podium02Blue || podium.sprite2D == podium03Blue || podium.sprite2D == podium01Blue) {
			PlayerPrefs.SetInt("PodiumColor", 1);
		}
		if (podium.sprite2D == podium02Pink || podium.sprite2D == podium03Pink || podium.sprite2D == podium01Pink) {
			PlayerPrefs.SetInt("PodiumColor", 2);
		}
		if (podium.sprite2D == podium02Green || podium.sprite2D == podium03Green || podium.sprite2D == podium01Green) {
			PlayerPrefs.SetInt("PodiumColor", 3);
		}
		if (podium.sprite2D == podium02Yellow || podium.sprite2D == podium03Yellow || podium.sprite2D == podium01Yellow) {
			PlayerPrefs.SetInt("PodiumColor", 4);
		}
		if (podium.sprite2D == podium02Black || podium.sprite2D == podium03Black || podium.sprite2D == podium01Black) {
			PlayerPrefs.SetInt("PodiumColor", 5);
		}
		if (podium.sprite2D == podium02White || podium.sprite2D == podium03White || podium.sprite2D == podium01White) {
			PlayerPrefs.SetInt("PodiumColor", 6);
		}
	}

	/// <summary>
	/// Previews the red variant of the item being browsed in the last-pressed category. With
	/// buttonOrder 1 only House indices 1 to 4 have tints; with buttonOrder 2 only Podium indices 0
	/// to 2 do. Any other index, or buttonOrder -1, 3 or 4, changes nothing. The other six
	/// StuffColor methods do the same with colour indices 1 to 6.
	/// </summary>
	public void StuffColorRed() {
		// House
		if (buttonOrder == 1) {
			switch(PlayerPrefs.GetInt("House")) {
				// A parked button (x < 0) means the shown house is already applied, so the tint is
				// saved immediately. Otherwise the sprite is only previewed, and UnlockColor saves
				// it if the player buys.
				case 1: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 0);} house.sprite2D = house02Red;
				break;
				
				case 2: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 0);} house.sprite2D = house03Red;
				break;
				
				case 3: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 0);} house.sprite2D = house04Red;
				break;
				
				case 4: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 0);} house.sprite2D = house05Red;
				break;
			}
		}
		// Podium
		if (buttonOrder == 2) {
			// Podium indices 3 and 4 have a single sprite and fall through the switch without any
			// change.
			switch(PlayerPrefs.GetInt("Podium")) {
				case 0: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("PodiumColor", 0);} podium.sprite2D = podium01Red;
				break;
				
				case 1: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("PodiumColor", 0);} podium.sprite2D = podium02Red;
				break;
				
				case 2: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("PodiumColor", 0);} podium.sprite2D = podium03Red;
				break;
			}
		}
	}
	
	/// <summary>
	/// Same steps as StuffColorRed with colour index 1 and the blue sprites.
	/// </summary>
	public void StuffColorBlue() {
		// House
		if (buttonOrder == 1) {
			switch(PlayerPrefs.GetInt("House")) {
				// Saving HouseColor here also changes the tint that the InitHouse0NColor helpers
				// give every other tinted house, because variants 02 to 05 share one colour index.
				case 1: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 1);} house.sprite2D = house02Blue;
				break;
				
				case 2: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 1);} house.sprite2D = house03Blue;
				break;
				
				case 3: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 1);} house.sprite2D = house04Blue;
				break;
				
				case 4: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 1);} house.sprite2D = house05Blue;
				break;
			}
		}
		// Podium
		if (buttonOrder == 2) {
			switch(PlayerPrefs.GetInt("Podium")) {
			case 0: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("PodiumColor", 1);} podium.sprite2D = podium01Blue;
				break;
				
			case 1: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("PodiumColor", 1);} podium.sprite2D = podium02Blue;
				break;
				
			case 2: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("PodiumColor", 1);} podium.sprite2D = podium03Blue;
				break;
			}
		}
	}
	
	/// <summary>
	/// Same steps as StuffColorRed with colour index 2 and the pink sprites.
	/// </summary>
	public void StuffColorPink() {
		// House
		if (buttonOrder == 1) {
			switch(PlayerPrefs.GetInt("House")) {
				case 1: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 2);} house.sprite2D = house02Pink;
				break;
				
				case 2: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 2);} house.sprite2D = house03Pink;
				break;
				
				case 3: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 2);} house.sprite2D = house04Pink;
				break;
				
				case 4: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 2);} house.sprite2D = house05Pink;
				break;
			}
		}
		// Podium
		if (buttonOrder == 2) {
			switch(PlayerPrefs.GetInt("Podium")) {
			case 0: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("PodiumColor", 2);} podium.sprite2D = podium01Pink;
				break;
				
			case 1: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("PodiumColor", 2);} podium.sprite2D = podium02Pink;
				break;
				
			case 2: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("PodiumColor", 2);} podium.sprite2D = podium03Pink;
				break;
			}
		}
	}
	
	/// <summary>
	/// Same steps as StuffColorRed with colour index 3 and the green sprites.
	/// </summary>
	public void StuffColorGreen() {
		// House
		if (buttonOrder == 1) {
			switch(PlayerPrefs.GetInt("House")) {
				case 1: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 3);} house.sprite2D = house02Green;
				break;
				
				case 2: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 3);} house.sprite2D = house03Green;
				break;
				
				case 3: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 3);} house.sprite2D = house04Green;
				break;
				
				case 4: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 3);} house.sprite2D = house05Green;
				break;
			}
		}
		// Podium
		if (buttonOrder == 2) {
			switch(PlayerPrefs.GetInt("Podium")) {
			case 0: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("PodiumColor", 3);} podium.sprite2D = podium01Green;
				break;
				
			case 1: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("PodiumColor", 3);} podium.sprite2D = podium02Green;
				break;
				
			case 2: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("PodiumColor", 3);} podium.sprite2D = podium03Green;
				break;
			}
		}
	}

	/// <summary>
	/// Same steps as StuffColorRed with colour index 4 and the yellow sprites.
	/// </summary>
	public void StuffColorYellow() {
		// House
		if (buttonOrder == 1) {
			switch(PlayerPrefs.GetInt("House")) {
				case 1: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 4);} house.sprite2D = house02Yellow;
				break;
				
				case 2: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 4);} house.sprite2D = house03Yellow;
				break;
				
				case 3: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 4);} house.sprite2D = house04Yellow;
				break;
				
				case 4: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 4);} house.sprite2D = house05Yellow;
				break;
			}
		}
		// Podium
		if (buttonOrder == 2) {
			switch(PlayerPrefs.GetInt("Podium")) {
			case 0: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("PodiumColor", 4);} podium.sprite2D = podium01Yellow;
				break;
				
			case 1: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("PodiumColor", 4);} podium.sprite2D = podium02Yellow;
				break;
				
			case 2: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("PodiumColor", 4);} podium.sprite2D = podium03Yellow;
				break;
			}
		}
	}

	/// <summary>
	/// Same steps as StuffColorRed with colour index 5 and the black sprites.
	/// </summary>
	public void StuffColorBlack() {
		// House
		if (buttonOrder == 1) {
			switch(PlayerPrefs.GetInt("House")) {
				case 1: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 5);} house.sprite2D = house02Black;
				break;
				
				case 2: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 5);} house.sprite2D = house03Black;
				break;
				
				case 3: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 5);} house.sprite2D = house04Black;
				break;
				
				case 4: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 5);} house.sprite2D = house05Black;
				break;
			}
		}
		// Podium
		if (buttonOrder == 2) {
			switch(PlayerPrefs.GetInt("Podium")) {
			case 0: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("PodiumColor", 5);} podium.sprite2D = podium01Black;
				break;
				
			case 1: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("PodiumColor", 5);} podium.sprite2D = podium02Black;
				break;
				
			case 2: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("PodiumColor", 5);} podium.sprite2D = podium03Black;
				break;
			}
		}
	}

	/// <summary>
	/// Same steps as StuffColorRed with colour index 6 and the white sprites.
	/// </summary>
	public void StuffColorWhite() {
		// Maison
		if (buttonOrder == 1) {
			switch(PlayerPrefs.GetInt("House")) {
				case 1: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 6);} house.sprite2D = house02White;
				break;
				
				case 2: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 6);} house.sprite2D = house03White;
				break;
				
				case 3: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 6);} house.sprite2D = house04White;
				break;
				
				case 4: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("HouseColor", 6);} house.sprite2D = house05White;
				break;
			}
		}
		// Podium
		if (buttonOrder == 2) {
			switch(PlayerPrefs.GetInt("Podium")) {
			case 0: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("PodiumColor", 6);} podium.sprite2D = podium01White;
				break;
				
			case 1: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("PodiumColor", 6);} podium.sprite2D = podium02White;
				break;
				
			case 2: if(buttonValid.localPosition.x < 0){PlayerPrefs.SetInt("PodiumColor", 6);} podium.sprite2D = podium03White;
				break;
			}
		}
	}

	/// <summary>
	/// Buys and applies what is on screen. If the Coins balance covers the price in the label, it
	/// demotes the old applied items, saves the displayed tints, deducts the price, parks the buy
	/// button, and marks the cached item of all four categories as applied. Otherwise it only
	/// activates every child of the Menu - Money object.
	/// </summary>
	public void Unlock() {
		coins = PlayerPrefs.GetInt("Coins");
		// int.Parse throws FormatException if the label does not hold an integer. The Show methods
		// always write digit strings such as "1500" or "0".
		priceDisplay = int.Parse(price.text);
		// Example: 2500 coins against a price of 1500 passes and leaves 1000. An owned item shows
		// price 0, so applying it passes with any non-negative balance and costs nothing.
		if (coins >= priceDisplay) {
			// Reset must run before the switches below. Otherwise the old applied item would stay
			// at 2 beside the new one, and the Init methods, where the highest applied index wins,
			// could restore the wrong one.
			Reset();
			// UnlockColor reads the sprites still on screen, so a previewed tint becomes the saved
			// tint at purchase time.
			UnlockColor();
			PlayerPrefs.SetInt("Coins", coins - priceDisplay);
			// Parking the button makes later StuffColor calls save the tint immediately for the
			// items that are now applied.
			buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			// Writing "0" means another Unlock press with this item shown costs nothing; the label
			// now matches what HouseShow shows for an owned item.
			price.text = "0";
			button.sprite2D = valid;
			// These switches use the cached orders, not the index keys. Each category button
			// re-runs the other three Init methods, which set those orders from the applied items,
			// or from the stored index when a category has none.
			switch(houseOrder) {
				case 0: PlayerPrefs.SetInt("House01", 2);
				break;
				
				case 1: PlayerPrefs.SetInt("House02", 2);
				break;
				
				case 2: PlayerPrefs.SetInt("House03", 2);
				break;
				
				case 3: PlayerPrefs.SetInt("House04", 2);
				break;
				
				case 4: PlayerPrefs.SetInt("House05", 2);
				break;
				
				case 5: PlayerPrefs.SetInt("House06", 2);
				break;
				
				case 6: PlayerPrefs.SetInt("House07", 2);
				break;
			}
			switch(podiumOrder) {
				case 0: PlayerPrefs.SetInt("Podium01", 2);
				break;

				case 1: PlayerPrefs.SetInt("Podium02", 2);
				break;

				case 2: PlayerPrefs.SetInt("Podium03", 2);
				break;
				
				case 3: PlayerPrefs.SetInt("Podium04", 2);
				break;
				
				case 4: PlayerPrefs.SetInt("Podium05", 2);
				break;
			}
			switch(bgOrder) {
				case 0: PlayerPrefs.SetInt("Bg01", 2);
				break;

				case 1: PlayerPrefs.SetInt("Bg02", 2);
				break;

				case 2: PlayerPrefs.SetInt("Bg03", 2);
				break;
				
				case 3: PlayerPrefs.SetInt("Bg04", 2);
				break;
				
				case 4: PlayerPrefs.SetInt("Bg05", 2);
				break;

				case 5: PlayerPrefs.SetInt("Bg06", 2);
				break;
				
				case 6: PlayerPrefs.SetInt("Bg07", 2);
				break;
			}
			// Sky orders 0 to 11 map to keys Sky01 to Sky12. An order outside a switch's cases
			// marks nothing for that category.
			switch(skyOrder) {
				case 0: PlayerPrefs.SetInt("Sky01", 2);
				break;

				case 1: PlayerPrefs.SetInt("Sky02", 2);
				break;

				case 2: PlayerPrefs.SetInt("Sky03", 2);
				break;
				
				case 3: PlayerPrefs.SetInt("Sky04", 2);
				break;
				
				case 4: PlayerPrefs.SetInt("Sky05", 2);
				break;

				case 5: PlayerPrefs.SetInt("Sky06", 2);
				break;
				
				case 6: PlayerPrefs.SetInt("Sky07", 2);
				break;

				case 7: PlayerPrefs.SetInt("Sky08", 2);
				break;

				case 8: PlayerPrefs.SetInt("Sky09", 2);
				break;
				
				case 9: PlayerPrefs.SetInt("Sky10", 2);
				break;
				
				case 10: PlayerPrefs.SetInt("Sky11", 2);
				break;

				case 11: PlayerPrefs.SetInt("Sky12", 2);
				break;
			}
		}
		else {
			// GameObject.Find returns only active objects, and only the children are activated
			// here, so Menu - Money itself must already be active; otherwise money is null and the
			// loop throws.
			GameObject money = GameObject.Find("Menu - Money");
			foreach (Transform child in money.transform) {
				child.gameObject.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Category button for houses. The first press after another category only sets buttonOrder to
	/// 1, and each further press advances the House index. The other three categories are restored
	/// from storage first, which drops any unbought preview there. The sprite is not changed here;
	/// HouseShow reads the index this stores.
	/// </summary>
	public void House() {
		InitPodium();
		InitBg();
		InitSky();
		// Example: at index 6 a repeat press gives Clamp(7, 0, 7) = 7, which the check below wraps
		// to 0, so presses cycle through 0 to 6.
		if (buttonOrder == 1) {
			PlayerPrefs.SetInt("House", Mathf.Clamp(PlayerPrefs.GetInt("House") + 1, 0, 7));
		}
		buttonOrder = 1;
		if (PlayerPrefs.GetInt("House") == 7) {
			PlayerPrefs.SetInt("House", 0);
		}
		// Houses 0, 5 and 6 have a single sprite and get ColorButton 0. Houses 1 to 4 enable the
		// animator and get 1. Setting 0 does not enable a disabled animator.
		if (PlayerPrefs.GetInt("House") == 0 || PlayerPrefs.GetInt("House") == 5 || PlayerPrefs.GetInt("House") == 6) {
			anim.SetInteger("ColorButton", 0);
		}
		else {
			anim.enabled = true;
			anim.SetInteger("ColorButton", 1);
		}
	}

	/// <summary>
	/// Displays the house at the stored index and sets the buy UI from its ownership key. State 0
	/// shows the price with the nonValid image, while states 1 and 2 show price 0 with the valid
	/// image. The button is parked only at state 2, so an owned but unapplied house keeps a visible
	/// button that applies it for free.
	/// </summary>
	public void HouseShow() {
		houseOrder = PlayerPrefs.GetInt("House");
		switch(houseOrder) {
			// HouseClassicYellow
			case 0: house.sprite2D = house01;
			// House prices by index 0 to 6 are 1000, 1500, 2000, 3000, 4000, 5000 and 6000.
			if (PlayerPrefs.GetInt("House01") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "1000";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			// This second test decides visibility separately from the first, so state 1 ends with
			// the button shown at x = 0.
			if (PlayerPrefs.GetInt("House01") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// HouseSquare
			case 1:  InitHouse02Color();
			if (PlayerPrefs.GetInt("House02") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "1500";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("House02") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// HouseFlower
			case 2:  InitHouse03Color();
			if (PlayerPrefs.GetInt("House03") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "2000";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("House03") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// HouseRound
			case 3:  InitHouse04Color();
			if (PlayerPrefs.GetInt("House04") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "3000";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("House04") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// HouseTriangle
			case 4:  InitHouse05Color();
			if (PlayerPrefs.GetInt("House05") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "4000";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("House05") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// HouseCylinder
			case 5: house.sprite2D = house06;
			if (PlayerPrefs.GetInt("House06") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "5000";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("House06") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// HouseStar
			case 6: house.sprite2D = house07;
			if (PlayerPrefs.GetInt("House07") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "6000";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("House07") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		}
	}

	/// <summary>
	/// Restores the applied house. Keys are checked from House01 to House07, and each match
	/// overwrites the sprite and the House index, so if several are at 2 the highest wins. If none
	/// is at 2, the House index keeps its stored value (0 when the key is missing) and the image
	/// keeps its current sprite.
	/// </summary>
	private void InitHouse() {
		if (PlayerPrefs.GetInt("House01") == 2) {
			house.sprite2D = house01;
			PlayerPrefs.SetInt("House", 0);
		}
		if (PlayerPrefs.GetInt("House02") == 2) {
			InitHouse02Color();
			PlayerPrefs.SetInt("House", 1);
		}
		if (PlayerPrefs.GetInt("House03") == 2) {
			InitHouse03Color();
			PlayerPrefs.SetInt("House", 2);
		}
		if (PlayerPrefs.GetInt("House04") == 2) {
			InitHouse04Color();
			PlayerPrefs.SetInt("House", 3);
		}
		if (PlayerPrefs.GetInt("House05") == 2) {
			InitHouse05Color();
			PlayerPrefs.SetInt("House", 4);
		}
		if (PlayerPrefs.GetInt("House06") == 2) {
			house.sprite2D = house06;
			PlayerPrefs.SetInt("House", 5);
		}
		if (PlayerPrefs.GetInt("House07") == 2) {
			house.sprite2D = house07;
			PlayerPrefs.SetInt("House", 6);
		}
		// houseOrder is synced to the stored index whether or not an applied house was found.
		houseOrder = PlayerPrefs.GetInt("House");
	}

	/// <summary>
	/// Sets variant 02 in the saved tint. The 03, 04 and 05 helpers below use the same 0 to 6
	/// mapping.
	/// </summary>
	private void InitHouse02Color() {
		switch(PlayerPrefs.GetInt("HouseColor")) {
			case 0: house.sprite2D = house02Red;
			break;
			
			case 1: house.sprite2D = house02Blue;
			break;
			
			case 2: house.sprite2D = house02Pink;
			break;
			
			case 3: house.sprite2D = house02Green;
			break;
			
			case 4: house.sprite2D = house02Yellow;
			break;
			
			case 5: house.sprite2D = house02Black;
			break;
			
			case 6: house.sprite2D = house02White;
			break;
		}
		
	}
	
	private void InitHouse03Color() {
		switch(PlayerPrefs.GetInt("HouseColor")) {
		case 0: house.sprite2D = house03Red;
			break;
			
		case 1: house.sprite2D = house03Blue;
			break;
			
		case 2: house.sprite2D = house03Pink;
			break;
			
		case 3: house.sprite2D = house03Green;
			break;
			
		case 4: house.sprite2D = house03Yellow;
			break;
			
		case 5: house.sprite2D = house03Black;
			break;
			
		case 6: house.sprite2D = house03White;
			break;
		}
		
	}
	
	private void InitHouse04Color() {
		switch(PlayerPrefs.GetInt("HouseColor")) {
		case 0: house.sprite2D = house04Red;
			break;
			
		case 1: house.sprite2D = house04Blue;
			break;
			
		case 2: house.sprite2D = house04Pink;
			break;
			
		case 3: house.sprite2D = house04Green;
			break;
			
		case 4: house.sprite2D = house04Yellow;
			break;
			
		case 5: house.sprite2D = house04Black;
			break;
			
		case 6: house.sprite2D = house04White;
			break;
		}
		
	}
	
	private void InitHouse05Color() {
		switch(PlayerPrefs.GetInt("HouseColor")) {
		case 0: house.sprite2D = house05Red;
			break;
			
		case 1: house.sprite2D = house05Blue;
			break;
			
		case 2: house.sprite2D = house05Pink;
			break;
			
		case 3: house.sprite2D = house05Green;
			break;
			
		case 4: house.sprite2D = house05Yellow;
			break;
			
		case 5: house.sprite2D = house05Black;
			break;
			
		case 6: house.sprite2D = house05White;
			break;
		}
		
	}
	
	/// <summary>
	/// Podium category button. It follows the same scheme as House, with buttonOrder 2 and podium
	/// indices 0 to 4.
	/// </summary>
	public void Podium() {
		InitHouse();
		InitBg();
		InitSky();
		if (buttonOrder == 2) {
			// Clamp caps the value at 5, which the check below wraps to 0, so a repeat press at
			// index 4 returns to 0.
			PlayerPrefs.SetInt("Podium", Mathf.Clamp(PlayerPrefs.GetInt("Podium") + 1, 0, 5));
		}
		buttonOrder = 2;
		if (PlayerPrefs.GetInt("Podium") == 5) {
			PlayerPrefs.SetInt("Podium", 0);
		}
		// Podiums 3 and 4 are single sprites and get ColorButton 0. Podiums 0 to 2 have tints, so
		// the animator is enabled and set to 1.
		if (PlayerPrefs.GetInt("Podium") == 4 || PlayerPrefs.GetInt("Podium") == 5 || PlayerPrefs.GetInt("Podium") == 3) {
			anim.SetInteger("ColorButton", 0);
		}
		else {
			anim.enabled = true;
			anim.SetInteger("ColorButton", 1);
		}
	}

	/// <summary>
	/// Podium version of HouseShow, with the same 0/1/2 handling. Indices 0 to 4 cost 1000, 1500,
	/// 2000, 3000 and 4000.
	/// </summary>
	public void PodiumShow() {
		podiumOrder = PlayerPrefs.GetInt("Podium");
		switch(podiumOrder) {
			// PodiumColorBleu
			case 0: InitPodium01Color();
			if (PlayerPrefs.GetInt("Podium01") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "1000";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Podium01") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// PodiumColorVert
			case 1:  InitPodium02Color();
			if (PlayerPrefs.GetInt("Podium02") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "1500";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Podium02") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// PodiumColorRouge
			case 2:  InitPodium03Color();
			if (PlayerPrefs.GetInt("Podium03") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "2000";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Podium03") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// PodiumJumpingTray
			case 3: podium.sprite2D = podium04;
			if (PlayerPrefs.GetInt("Podium04") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "3000";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Podium04") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// PodiumWood
			case 4: podium.sprite2D = podium05;
			if (PlayerPrefs.GetInt("Podium05") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "4000";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Podium05") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		}
	}

	/// <summary>
	/// Restores the applied podium from Podium01 to Podium05 with the same rule as InitHouse: the
	/// highest applied index wins, and tinted ones are drawn with PodiumColor.
	/// </summary>
	private void InitPodium() {
		if (PlayerPrefs.GetInt("Podium01") == 2) {
			InitPodium01Color();
			PlayerPrefs.SetInt("Podium", 0);
		}
		if (PlayerPrefs.GetInt("Podium02") == 2) {
			InitPodium02Color();
			PlayerPrefs.SetInt("Podium", 1);
		}
		if (PlayerPrefs.GetInt("Podium03") == 2) {
			InitPodium03Color();
			PlayerPrefs.SetInt("Podium", 2);
		}
		if (PlayerPrefs.GetInt("Podium04") == 2) {
			podium.sprite2D = podium04;
			PlayerPrefs.SetInt("Podium", 3);
		}
		if (PlayerPrefs.GetInt("Podium05") == 2) {
			podium.sprite2D = podium05;
			PlayerPrefs.SetInt("Podium", 4);
		}
		podiumOrder = PlayerPrefs.GetInt("Podium");
	}

	/// <summary>
	/// Maps PodiumColor 0 to 6 onto variant 01's seven tints. Values outside that range leave the
	/// sprite unchanged.
	/// </summary>
	private void InitPodium01Color() {
		switch(PlayerPrefs.GetInt("PodiumColor")) {
			case 0: podium.sprite2D = podium01Red;
			break;
			
			case 1: podium.sprite2D = podium01Blue;
			break;
			
			case 2: podium.sprite2D = podium01Pink;
			break;
			
			case 3: podium.sprite2D = podium01Green;
			break;
			
			case 4: podium.sprite2D = podium01Yellow;
			break;
			
			case 5: podium.sprite2D = podium01Black;
			break;
			
			case 6: podium.sprite2D = podium01White;
			break;
		}
		
	}
	
	private void InitPodium02Color() {
		switch(PlayerPrefs.GetInt("PodiumColor")) {
		case 0: podium.sprite2D = podium02Red;
			break;
			
		case 1: podium.sprite2D = podium02Blue;
			break;
			
		case 2: podium.sprite2D = podium02Pink;
			break;
			
		case 3: podium.sprite2D = podium02Green;
			break;
			
		case 4: podium.sprite2D = podium02Yellow;
			break;
			
		case 5: podium.sprite2D = podium02Black;
			break;
			
		case 6: podium.sprite2D = podium02White;
			break;
		}
		
	}
	
	private void InitPodium03Color() {
		switch(PlayerPrefs.GetInt("PodiumColor")) {
		case 0: podium.sprite2D = podium03Red;
			break;
			
		case 1: podium.sprite2D = podium03Blue;
			break;
			
		case 2: podium.sprite2D = podium03Pink;
			break;
			
		case 3: podium.sprite2D = podium03Green;
			break;
			
		case 4: podium.sprite2D = podium03Yellow;
			break;
			
		case 5: podium.sprite2D = podium03Black;
			break;
			
		case 6: podium.sprite2D = podium03White;
			break;
		}
	}

	/// <summary>
	/// Ground category button with buttonOrder 3. Presses cycle the Bg index through 0 to 6 with
	/// the same clamp-then-wrap step as House.
	/// </summary>
	public void Bg() {
		InitHouse();
		InitPodium();
		InitSky();
		if (buttonOrder == 3) {
			PlayerPrefs.SetInt("Bg", Mathf.Clamp(PlayerPrefs.GetInt("Bg") + 1, 0, 7));
		}
		buttonOrder = 3;
		if (PlayerPrefs.GetInt("Bg") == 7) {
			PlayerPrefs.SetInt("Bg", 0);
		}
		// Grounds have no tints, so ColorButton is always 0 here. While buttonOrder is 3, every
		// StuffColor method does nothing.
		anim.SetInteger("ColorButton", 0);
	}

	/// <summary>
	/// Ground version of HouseShow, with the same 0/1/2 handling. Indices 0 to 6 cost 2000, 3000,
	/// 4000, 5000, 6000, 6500 and 7000.
	/// </summary>
	public void BgShow() {
		bgOrder = PlayerPrefs.GetInt("Bg");
		switch(bgOrder) {
			// BgClassic
			case 0: bg.sprite2D = bg01;
			if (PlayerPrefs.GetInt("Bg01") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "2000";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Bg01") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// BgClouds
			case 1:  bg.sprite2D = bg02;
			if (PlayerPrefs.GetInt("Bg02") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "3000";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Bg02") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// BgMountains
			case 2:  bg.sprite2D = bg03;
			if (PlayerPrefs.GetInt("Bg03") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "4000";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Bg03") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// BgCity
			case 3:  bg.sprite2D = bg04;
			if (PlayerPrefs.GetInt("Bg04") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "5000";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Bg04") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// BgRainbow
			case 4:  bg.sprite2D = bg05;
			if (PlayerPrefs.GetInt("Bg05") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "6000";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Bg05") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// BgDesert
			case 5:  bg.sprite2D = bg06;
			if (PlayerPrefs.GetInt("Bg06") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "6500";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Bg06") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// BgSpace
			case 6:  bg.sprite2D = bg07;
			if (PlayerPrefs.GetInt("Bg07") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "7000";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Bg07") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		}
	}

	/// <summary>
	/// Restores the applied ground from Bg01 to Bg07 with the same rule: the highest applied index
	/// wins, and bgOrder is synced to the Bg key afterwards.
	/// </summary>
	private void InitBg() {
		if (PlayerPrefs.GetInt("Bg01") == 2) {
			bg.sprite2D = bg01;
			PlayerPrefs.SetInt("Bg", 0);
		}
		if (PlayerPrefs.GetInt("Bg02") == 2) {
			bg.sprite2D = bg02;
			PlayerPrefs.SetInt("Bg", 1);
		}
		if (PlayerPrefs.GetInt("Bg03") == 2) {
			bg.sprite2D = bg03;
			PlayerPrefs.SetInt("Bg", 2);
		}
		if (PlayerPrefs.GetInt("Bg04") == 2) {
			bg.sprite2D = bg04;
			PlayerPrefs.SetInt("Bg", 3);
		}
		if (PlayerPrefs.GetInt("Bg05") == 2) {
			bg.sprite2D = bg05;
			PlayerPrefs.SetInt("Bg", 4);
		}
		if (PlayerPrefs.GetInt("Bg06") == 2) {
			bg.sprite2D = bg06;
			PlayerPrefs.SetInt("Bg", 5);
		}
		if (PlayerPrefs.GetInt("Bg07") == 2) {
			bg.sprite2D = bg07;
			PlayerPrefs.SetInt("Bg", 6);
		}
		bgOrder = PlayerPrefs.GetInt("Bg");
	}
	
	/// <summary>
	/// Sky category button with buttonOrder 4. Clamp caps the value at 12 and the check wraps it to
	/// 0, so a repeat press at index 11 returns to 0 and presses cycle through 0 to 11.
	/// </summary>
	public void Sky() {
		InitHouse();
		InitPodium();
		InitBg();
		if (buttonOrder == 4) {
			PlayerPrefs.SetInt("Sky", Mathf.Clamp(PlayerPrefs.GetInt("Sky") + 1, 0, 12));
		}
		buttonOrder = 4;
		if (PlayerPrefs.GetInt("Sky") == 12) {
			PlayerPrefs.SetInt("Sky", 0);
		}
		anim.SetInteger("ColorButton", 0);
	}
	
	/// <summary>
	/// Sky version of HouseShow, with the same 0/1/2 handling. Each of the twelve skies costs 600
	/// while it is not owned.
	/// </summary>
	public void SkyShow() {
		skyOrder = PlayerPrefs.GetInt("Sky");
		switch(skyOrder) {
			// SkyClassic
			case 0: sky.sprite2D = sky01;
			if (PlayerPrefs.GetInt("Sky01") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "600";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Sky01") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// Sky Nuit
			case 1:  sky.sprite2D = sky02;
			if (PlayerPrefs.GetInt("Sky02") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "600";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Sky02") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// Sky Abstract 1
			case 2:  sky.sprite2D = sky03;
			if (PlayerPrefs.GetInt("Sky03") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "600";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Sky03") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// Sky City 1
			case 3:  sky.sprite2D = sky04;
			if (PlayerPrefs.GetInt("Sky04") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "600";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Sky04") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// Sky Abstract 2
			case 4:  sky.sprite2D = sky05;
			if (PlayerPrefs.GetInt("Sky05") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "600";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Sky05") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// Sky Music
			case 5:  sky.sprite2D = sky06;
			if (PlayerPrefs.GetInt("Sky06") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "600";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Sky06") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// Sky City 2
			case 6:  sky.sprite2D = sky07;
			if (PlayerPrefs.GetInt("Sky07") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "600";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Sky07") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// Sky Military
			case 7:  sky.sprite2D = sky08;
			if (PlayerPrefs.GetInt("Sky08") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "600";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Sky08") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// Sky Summer
			case 8:  sky.sprite2D = sky09;
			if (PlayerPrefs.GetInt("Sky09") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "600";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Sky09") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// Sky Abstract 3
			case 9:  sky.sprite2D = sky10;
			if (PlayerPrefs.GetInt("Sky10") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "600";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Sky10") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// Sky Bleached
			case 10:  sky.sprite2D = sky11;
			if (PlayerPrefs.GetInt("Sky11") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "600";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Sky11") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
			// Sky Abstract 4
			case 11:  sky.sprite2D = sky12;
			if (PlayerPrefs.GetInt("Sky12") == 0) {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "600";
			}
			else {
				price.text = "0";
				button.sprite2D = valid;
			}
			if (PlayerPrefs.GetInt("Sky12") == 2) {
				buttonValid.localPosition = new Vector3(-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else {
				buttonValid.localPosition = new Vector3(0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		}
	}
	
	/// <summary>
	/// Restores the applied sky from Sky01 to Sky12 with the same rule: the highest applied index
	/// wins, and skyOrder follows the Sky key even when no sky is applied.
	/// </summary>
	private void InitSky() {
		if (PlayerPrefs.GetInt("Sky01") == 2) {
			sky.sprite2D = sky01;
			PlayerPrefs.SetInt("Sky", 0);
		}
		if (PlayerPrefs.GetInt("Sky02") == 2) {
			sky.sprite2D = sky02;
			PlayerPrefs.SetInt("Sky", 1);
		}
		if (PlayerPrefs.GetInt("Sky03") == 2) {
			sky.sprite2D = sky03;
			PlayerPrefs.SetInt("Sky", 2);
		}
		if (PlayerPrefs.GetInt("Sky04") == 2) {
			sky.sprite2D = sky04;
			PlayerPrefs.SetInt("Sky", 3);
		}
		if (PlayerPrefs.GetInt("Sky05") == 2) {
			sky.sprite2D = sky05;
			PlayerPrefs.SetInt("Sky", 4);
		}
		if (PlayerPrefs.GetInt("Sky06") == 2) {
			sky.sprite2D = sky06;
			PlayerPrefs.SetInt("Sky", 5);
		}
		if (PlayerPrefs.GetInt("Sky07") == 2) {
			sky.sprite2D = sky07;
			PlayerPrefs.SetInt("Sky", 6);
		}
		if (PlayerPrefs.GetInt("Sky08") == 2) {
			sky.sprite2D = sky08;
			PlayerPrefs.SetInt("Sky", 7);
		}
		if (PlayerPrefs.GetInt("Sky09") == 2) {
			sky.sprite2D = sky09;
			PlayerPrefs.SetInt("Sky", 8);
		}
		if (PlayerPrefs.GetInt("Sky10") == 2) {
			sky.sprite2D = sky10;
			PlayerPrefs.SetInt("Sky", 9);
		}
		if (PlayerPrefs.GetInt("Sky11") == 2) {
			sky.sprite2D = sky11;
			PlayerPrefs.SetInt("Sky", 10);
		}
		if (PlayerPrefs.GetInt("Sky12") == 2) {
			sky.sprite2D = sky12;
			PlayerPrefs.SetInt("Sky", 11);
		}
		skyOrder = PlayerPrefs.GetInt("Sky");
	}
}

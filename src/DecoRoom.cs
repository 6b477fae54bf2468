/*
 * Runs a room-decoration shop for seven parts of a room (carpet, left, light, wall, right, ground,
 * window) and keeps all progress in PlayerPrefs. Each part has an index key such as "Carpet"
 * naming the item on display. Each item has a status key such as "Carpet02", where 0 means not
 * bought, 1 owned and 2 currently placed in the room. Coloured items also read a colour key such
 * as "CarpetColor", where 0 to 6 stand for red, blue, pink, green, yellow, black and white. Awake
 * draws the placed items through the Init methods. A part's button method steps that part's index,
 * the matching Show method previews the item with its price, the StuffColor methods recolour the
 * preview, and Unlock pays and marks what is on display as placed.
 */
using UnityEngine;

/// <summary>
/// Every public method takes no arguments and returns nothing. Input comes from PlayerPrefs, from
/// the sprites currently on display and from buttonOrder. Output goes back to PlayerPrefs and to
/// the scene objects found in Awake. Only the PlayerPrefs keys outlast the scene; the int fields
/// below are copies refreshed by the Init and Show methods.
/// </summary>
public class DecoRoom : MonoBehaviour 
{
	/// <summary>
	/// Label that is both shown to the player and parsed by Unlock as the cost. The Show methods
	/// write only digit strings into it, such as "600" for an unbought item or "0" for an owned
	/// one.
	/// </summary>
	private UILabel price;
	/// <summary>
	/// Balance read from the "Coins" key at the start of each Unlock call; it is not kept in step
	/// between calls.
	/// </summary>
	private int coins;
	/// <summary>
	/// Cost parsed from the price label in Unlock; for example, the text "600" gives 600.
	/// </summary>
	private int prix;
	
	/// <summary>
	/// Sprite put on the validate button when the shown item is owned (status 1 or 2) or has just
	/// been bought. nonValid is used for an item with status 0 that still carries a price.
	/// </summary>
	public Sprite valid ;
	public Sprite nonValid;
	/// <summary>
	/// Image of the validate button. Only its sprite2D is swapped between valid and nonValid.
	/// </summary>
	private UI2DSprite button;
	/// <summary>
	/// Transform of the validate button: its x is 0 while the button is on screen and -2000 while
	/// parked off screen. The StuffColor methods treat x below 0 as "the shown item is already
	/// placed" and save the colour at once only then.
	/// </summary>
	private Transform buttonValid;
	/// <summary>
	/// The animator's integer parameter "ColorButton" is set to 1 when the chosen item has colour
	/// variants and to 0 otherwise. The animator starts disabled and is switched on the first time
	/// a coloured item is reached.
	/// </summary>
	private Animator anim; //Call the ColorsButton animator
	
	//Declaration Variable of Carpet Area

	private int carpetOrder;
	/// <summary>
	/// carpetOrder, declared just above, copies the "Carpet" index at the last Init or Show call.
	/// Unlock uses it to pick which carpet status key becomes 2.
	/// </summary>
	private UI2DSprite carpet; //Call the Sprite of the select  Carpet
	/// <summary>
	/// Carpet sprites by index: 0 is carpet01, 1 and 2 are the carpet02 and carpet03 colour sets
	/// chosen by "CarpetColor", and 3 to 5 are carpet04 to carpet06. None are assigned in this
	/// code, and UnlockColor matches them by reference.
	/// </summary>
	public Sprite carpet01; 
	public Sprite carpet02Red; 
	public Sprite carpet02Blue;
	public Sprite carpet02Pink;
	public Sprite carpet02Green;
	public Sprite carpet02Yellow;
	public Sprite carpet02Black;
	public Sprite carpet02White;
	public Sprite carpet03Red;
	public Sprite carpet03Blue;
	public Sprite carpet03Pink;
	public Sprite carpet03Green;
	public Sprite carpet03Yellow;
	public Sprite carpet03Black;
	public Sprite carpet03White;
	public Sprite carpet04;
	public Sprite carpet05;
	public Sprite carpet06;
	
	//Declaration Variable of Left Area
	private int leftOrder;
	/// <summary>
	/// leftOrder, declared just above, holds the "Left" index for Unlock, just as carpetOrder does
	/// for carpets.
	/// </summary>
	private UI2DSprite left; //Call the Sprite of the select  Left
	/// <summary>
	/// Left items by index: 0 is the left01 colour set, 1 to 3 are left02 to left04, and 4 is the
	/// left05 colour set. Both sets take their colour from "LeftColor". The part has five items,
	/// unlike the six or seven of the others.
	/// </summary>
	public Sprite left01Red; 
	public Sprite left01Blue; 
	public Sprite left01Pink; 
	public Sprite left01Green; 
	public Sprite left01Yellow; 
	public Sprite left01Black; 
	public Sprite left01White; 
	public Sprite left02;
	public Sprite left03;
	public Sprite left04;
	public Sprite left05Red; 
	public Sprite left05Blue; 
	public Sprite left05Pink; 
	public Sprite left05Green; 
	public Sprite left05Yellow; 
	public Sprite left05Black; 
	public Sprite left05White; 

	
	//Declaration Variable of Light Area
	private int lightOrder;
	private UI2DSprite light; //Call the Sprite of the select  Light
	/// <summary>
	/// Light sprites by index: 0 is light01, 1 and 2 are the light02 and light03 colour sets chosen
	/// by "LightColor", and 3 to 5 are light04 to light06.
	/// </summary>
	public Sprite light01; 
	public Sprite light02Red; 
	public Sprite light02Blue;
	public Sprite light02Pink;
	public Sprite light02Green;
	public Sprite light02Yellow;
	public Sprite light02Black;
	public Sprite light02White;
	public Sprite light03Red;
	public Sprite light03Blue;
	public Sprite light03Pink;
	public Sprite light03Green;
	public Sprite light03Yellow;
	public Sprite light03Black;
	public Sprite light03White;
	public Sprite light04;
	public Sprite light05;
	public Sprite light06;
	
	
	//Declaration Variable of Wall Area
	private int wallOrder;
	private UI2DSprite wall;// Call the Sprite of the select Wall
	/// <summary>
	/// Wall sprites by index: 0, 1 and 2 are the wall01, wall02 and wall03 colour sets, all chosen
	/// by the one "WallColor" key, and 3 to 5 are wall04 to wall06.
	/// </summary>
	public Sprite wall01Red; 
	public Sprite wall01Blue; 
	public Sprite wall01Pink; 
	public Sprite wall01Green; 
	public Sprite wall01Yellow; 
	public Sprite wall01Black; 
	public Sprite wall01White; 
	public Sprite wall02Red; 
	public Sprite wall02Blue; 
	public Sprite wall02Pink; 
	public Sprite wall02Green; 
	public Sprite wall02Yellow; 
	public Sprite wall02Black; 
	public Sprite wall02White; 
	public Sprite wall03Red; 
	public Sprite wall03Blue; 
	public Sprite wall03Pink; 
	public Sprite wall03Green; 
	public Sprite wall03Yellow; 
	public Sprite wall03Black; 
	public Sprite wall03White;
	public Sprite wall04;
	public Sprite wall05;
	public Sprite wall06;
	
	//Declaration Variable of Right Area
	private int rightOrder;
	private UI2DSprite right; //Call the Sprite of the select  Right
	/// <summary>
	/// Right sprites by index: 0, 2 and 4 are the right01, right03 and right05 colour sets sharing
	/// "RightColor", while 1, 3 and 5 are the plain right02, right04 and right06.
	/// </summary>
	public Sprite right01Red; 
	public Sprite right01Blue; 
	public Sprite right01Pink; 
	public Sprite right01Green; 
	public Sprite right01Yellow; 
	public Sprite right01Black; 
	public Sprite right01White; 
	public Sprite right02;
	public Sprite right03Red; 
	public Sprite right03Blue; 
	public Sprite right03Pink; 
	public Sprite right03Green; 
	public Sprite right03Yellow; 
	public Sprite right03Black; 
	public Sprite right03White; 
	public Sprite right04;
	public Sprite right05Red; 
	public Sprite right05Blue; 
	public Sprite right05Pink; 
	public Sprite right05Green; 
	public Sprite right05Yellow; 
	public Sprite right05Black; 
	public Sprite right05White; 
	public Sprite right06;
	
	//Declaration Variable of Ground Area
	private int groundOrder;
	private UI2DSprite ground; //Call the Sprite of the select Ground
	/// <summary>
	/// Ground sprites by index: 0, 1 and 2 are the ground01 to ground03 colour sets sharing
	/// "GroundColor", and 3 to 5 are ground04 to ground06.
	/// </summary>
	public Sprite ground01Red; 
	public Sprite ground01Blue; 
	public Sprite ground01Pink; 
	public Sprite ground01Green; 
	public Sprite ground01Yellow; 
	public Sprite ground01Black; 
	public Sprite ground01White;
	public Sprite ground02Red; 
	public Sprite ground02Blue; 
	public Sprite ground02Pink; 
	public Sprite ground02Green; 
	public Sprite ground02Yellow; 
	public Sprite ground02Black; 
	public Sprite ground02White;
	public Sprite ground03Red; 
	public Sprite ground03Blue; 
	public Sprite ground03Pink; 
	public Sprite ground03Green; 
	public Sprite ground03Yellow; 
	public Sprite ground03Black; 
	public Sprite ground03White;
	public Sprite ground04;
	public Sprite ground05;
	public Sprite ground06;
	
	//Declaration Variable of Window Area
	private int windowOrder;
	private UI2DSprite window; //Call the Sprite of the select Window
	/// <summary>
	/// Seven plain window sprites for indexes 0 to 6. Windows have no colour key and no colour
	/// sets.
	/// </summary>
	public Sprite window01; 
	public Sprite window02; 
	public Sprite window03; 
	public Sprite window04; 
	public Sprite window05; 
	public Sprite window06; 
	public Sprite window07;
	
	//Initialization when click to a new button on the Rightmenu
	private int buttonOrder=-1;
	
	
	/// <summary>
	/// In the "DecoRoom" scene, Awake finds the shop UI by object name, disables the animator and
	/// parks the validate button off screen. In every scene except "Accueil" it finds the seven
	/// room sprites and draws the saved items. Outside "DecoRoom" the shop fields stay null, so
	/// only the room drawing is prepared there.
	/// </summary>
	public void Awake()
	{
		// Application.loadedLevelName is the name of the scene being loaded, so these lookups
		// depend on the scene's object names matching the strings exactly.
		if (Application.loadedLevelName == "DecoRoom"){
		anim = GameObject.Find("StuffColor").GetComponent<Animator>(); 
		price = GameObject.Find ("Price").GetComponent<UILabel> ();
		button = GameObject.Find ("Sprite - Valid").GetComponent<UI2DSprite> ();
		// The animator stays off until a step method reaches an item with colour variants. Nothing
		// in this class sets enabled back to false after this line.
		anim.enabled = false;
		buttonValid = GameObject.Find ("Button - Valid").GetComponent<Transform> ();
		// Starts off screen at x=-2000, so the button stays out of view until a Show method
		// decides its price and position.
		buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
		}
		
		//Call the sprite of each category. Depend of the scene selected (Carpet, Left, Light, Right, Wall, Ground or Window)
		if (Application.loadedLevelName != "Accueil"){
			
			// GameObject.Find returns null when no active object has the given name, and
			// GetComponent on that null reference throws. These seven objects must therefore exist
			// and be active in every scene other than "Accueil".
			carpet = GameObject.Find ("Carpet").GetComponent<UI2DSprite> ();
			left = GameObject.Find ("Left").GetComponent<UI2DSprite> ();
			light = GameObject.Find ("Light").GetComponent<UI2DSprite> ();
			right = GameObject.Find ("Right").GetComponent<UI2DSprite> ();
			window = GameObject.Find ("Window").GetComponent<UI2DSprite> ();
			wall = GameObject.Find ("Wall").GetComponent<UI2DSprite> ();
			ground = GameObject.Find ("Ground").GetComponent<UI2DSprite> ();
			// The seven Init calls do not depend on each other. Together they rebuild the room
			// from the status keys and point every index key at its part's placed item.
			InitCarpet ();
			InitWall ();
			InitGround ();	
			InitWindow ();		
			InitLeft ();
			InitRight ();
			InitLight ();	
		}

	}
	
	//Reset the status of all items stuff
	private void Reset(){
		// Reset demotes every placed item (status 2) to owned (1) across all 42 status keys of the
		// seven parts, and leaves statuses 0 and 1 unchanged. Unlock calls it before writing 2 for
		// the current items, so each part ends up with at most one placed item.
		if (PlayerPrefs.GetInt("Carpet01")==2){PlayerPrefs.SetInt("Carpet01",1);}
		if (PlayerPrefs.GetInt("Carpet02")==2){PlayerPrefs.SetInt("Carpet02",1);}
		if (PlayerPrefs.GetInt("Carpet03")==2){PlayerPrefs.SetInt("Carpet03",1);}
		if (PlayerPrefs.GetInt("Carpet04")==2){PlayerPrefs.SetInt("Carpet04",1);}
		if (PlayerPrefs.GetInt("Carpet05")==2){PlayerPrefs.SetInt("Carpet05",1);}
		if (PlayerPrefs.GetInt("Carpet06")==2){PlayerPrefs.SetInt("Carpet06",1);}
		if (PlayerPrefs.GetInt("Left01")==2){PlayerPrefs.SetInt("Left01",1);}
		if (PlayerPrefs.GetInt("Left02")==2){PlayerPrefs.SetInt("Left02",1);}
		if (PlayerPrefs.GetInt("Left03")==2){PlayerPrefs.SetInt("Left03",1);}
		if (PlayerPrefs.GetInt("Left04")==2){PlayerPrefs.SetInt("Left04",1);}
		if (PlayerPrefs.GetInt("Left05")==2){PlayerPrefs.SetInt("Left05",1);}
		if (PlayerPrefs.GetInt("Light01")==2){PlayerPrefs.SetInt("Light01",1);}
		if (PlayerPrefs.GetInt("Light02")==2){PlayerPrefs.SetInt("Light02",1);}
		if (PlayerPrefs.GetInt("Light03")==2){PlayerPrefs.SetInt("Light03",1);}
		if (PlayerPrefs.GetInt("Light04")==2){PlayerPrefs.SetInt("Light04",1);}
		if (PlayerPrefs.GetInt("Light05")==2){PlayerPrefs.SetInt("Light05",1);}
		if (PlayerPrefs.GetInt("Light06")==2){PlayerPrefs.SetInt("Light06",1);}
		if (PlayerPrefs.GetInt("Wall01")==2){PlayerPrefs.SetInt("Wall01",1);}
		if (PlayerPrefs.GetInt("Wall02")==2){PlayerPrefs.SetInt("Wall02",1);}
		if (PlayerPrefs.GetInt("Wall03")==2){PlayerPrefs.SetInt("Wall03",1);}
		if (PlayerPrefs.GetInt("Wall04")==2){PlayerPrefs.SetInt("Wall04",1);}
		if (PlayerPrefs.GetInt("Wall05")==2){PlayerPrefs.SetInt("Wall05",1);}
		if (PlayerPrefs.GetInt("Wall06")==2){PlayerPrefs.SetInt("Wall06",1);}
		if (PlayerPrefs.GetInt("Right01")==2){PlayerPrefs.SetInt("Right01",1);}
		if (PlayerPrefs.GetInt("Right02")==2){PlayerPrefs.SetInt("Right02",1);}
		if (PlayerPrefs.GetInt("Right03")==2){PlayerPrefs.SetInt("Right03",1);}
		if (PlayerPrefs.GetInt("Right04")==2){PlayerPrefs.SetInt("Right04",1);}
		if (PlayerPrefs.GetInt("Right05")==2){PlayerPrefs.SetInt("Right05",1);}
		if (PlayerPrefs.GetInt("Right06")==2){PlayerPrefs.SetInt("Right06",1);}
		if (PlayerPrefs.GetInt("Ground01")==2){PlayerPrefs.SetInt("Ground01",1);}
		if (PlayerPrefs.GetInt("Ground02")==2){PlayerPrefs.SetInt("Ground02",1);}
		if (PlayerPrefs.GetInt("Ground03")==2){PlayerPrefs.SetInt("Ground03",1);}
		if (PlayerPrefs.GetInt("Ground04")==2){PlayerPrefs.SetInt("Ground04",1);}
		if (PlayerPrefs.GetInt("Ground05")==2){PlayerPrefs.SetInt("Ground05",1);}
		if (PlayerPrefs.GetInt("Ground06")==2){PlayerPrefs.SetInt("Ground06",1);}
		if (PlayerPrefs.GetInt("Window01")==2){PlayerPrefs.SetInt("Window01",1);}
		if (PlayerPrefs.GetInt("Window02")==2){PlayerPrefs.SetInt("Window02",1);}
		if (PlayerPrefs.GetInt("Window03")==2){PlayerPrefs.SetInt("Window03",1);}
		if (PlayerPrefs.GetInt("Window04")==2){PlayerPrefs.SetInt("Window04",1);}
		if (PlayerPrefs.GetInt("Window05")==2){PlayerPrefs.SetInt("Window05",1);}
		if (PlayerPrefs.GetInt("Window06")==2){PlayerPrefs.SetInt("Window06",1);}
		if (PlayerPrefs.GetInt("Window07")==2){PlayerPrefs.SetInt("Window07",1);}
	}
	
	//Unlock the color of the items stuff
	private void UnlockColor(){
		// UnlockColor saves the colour of whatever is on display by comparing each part's current
		// sprite reference with its coloured sprites. For example, a carpet showing carpet03Blue
		// writes CarpetColor=1. A part showing a plain item matches no test and keeps its old
		// colour key, and windows have no colour key to write.
		if (carpet.sprite2D == carpet02Red || carpet.sprite2D == carpet03Red){PlayerPrefs.SetInt ("CarpetColor",0);}
		if (carpet.sprite2D == carpet02Blue || carpet.sprite2D == carpet03Blue){PlayerPrefs.SetInt ("CarpetColor",1);}
		if (carpet.sprite2D == carpet02Pink || carpet.sprite2D == carpet03Pink){PlayerPrefs.SetInt ("CarpetColor",2);}
		if (carpet.sprite2D == carpet02Green || carpet.sprite2D == carpet03Green){PlayerPrefs.SetInt ("CarpetColor",3);}
		if (carpet.sprite2D == carpet02Yellow || carpet.sprite2D == carpet03Yellow){PlayerPrefs.SetInt ("CarpetColor",4);}
		if (carpet.sprite2D == carpet02Black || carpet.sprite2D == carpet03Black){PlayerPrefs.SetInt ("CarpetColor",5);}
		if (carpet.sprite2D == carpet02White || carpet.sprite2D == carpet03White){PlayerPrefs.SetInt ("CarpetColor",6);}
		
		// Left colours come only from the left01 and left05 sets, the two coloured left items.
		if (left.sprite2D == left01Red || left.sprite2D == left05Red){PlayerPrefs.SetInt ("LeftColor",0);}
		if (left.sprite2D == left01Blue || left.sprite2D == left05Blue){PlayerPrefs.SetInt ("LeftColor",1);}
		if (left.sprite2D == left01Pink || left.sprite2D == left05Pink){PlayerPrefs.SetInt ("LeftColor",2);}
		if (left.sprite2D == left01Green || left.sprite2D == left05Green){PlayerPrefs.SetInt ("LeftColor",3);}
		if (left.sprite2D == left01Yellow || left.sprite2D == left05Yellow){PlayerPrefs.SetInt ("LeftColor",4);}
		if (left.sprite2D == left01Black || left.sprite2D == left05Black){PlayerPrefs.SetInt ("LeftColor",5);}
		if (left.sprite2D == left01White || left.sprite2D == left05White){PlayerPrefs.SetInt ("LeftColor",6);}
		
		// Light colours come from the light02 and light03 sets; light01 and lights 3 to 5 match
		// nothing here.
		if (light.sprite2D == light02Red || light.sprite2D == light03Red){PlayerPrefs.SetInt ("LightColor",0);}
		if (light.sprite2D == light02Blue || light.sprite2D == light03Blue){PlayerPrefs.SetInt ("LightColor",1);}
		if (light.sprite2D == light02Pink || light.sprite2D == light03Pink){PlayerPrefs.SetInt ("LightColor",2);}
		if (light.sprite2D == light02Green || light.sprite2D == light03Green){PlayerPrefs.SetInt ("LightColor",3);}
		if (light.sprite2D == light02Yellow || light.sprite2D == light03Yellow){PlayerPrefs.SetInt ("LightColor",4);}
		if (light.sprite2D == light02Black || light.sprite2D == light03Black){PlayerPrefs.SetInt ("LightColor",5);}
		if (light.sprite2D == light02White || light.sprite2D == light03White){PlayerPrefs.SetInt ("LightColor",6);}
	
		// All three wall sets feed the single WallColor key. A colour saved for one wall therefore
		// also appears when walls 0 to 2 are stepped through or drawn by InitWall.
		if (wall.sprite2D == wall02Red || wall.sprite2D == wall03Red || wall.sprite2D == wall01Red){PlayerPrefs.SetInt ("WallColor",0);}
		if (wall.sprite2D == wall02Blue || wall.sprite2D == wall03Blue || wall.sprite2D == wall01Blue){PlayerPrefs.SetInt ("WallColor",1);}
		if (wall.sprite2D == wall02Pink || wall.sprite2D == wall03Pink || wall.sprite2D == wall01Pink){PlayerPrefs.SetInt ("WallColor",2);}
		if (wall.sprite2D == wall02Green || wall.sprite2D == wall03Green || wall.sprite2D == wall01Green){PlayerPrefs.SetInt ("WallColor",3);}
		if (wall.sprite2D == wall02Yellow || wall.sprite2D == wall03Yellow || wall.sprite2D == wall01Yellow){PlayerPrefs.SetInt ("WallColor",4);}
		if (wall.sprite2D == wall02Black || wall.sprite2D == wall03Black || wall.sprite2D == wall01Black){PlayerPrefs.SetInt ("WallColor",5);}
		if (wall.sprite2D == wall02White || wall.sprite2D == wall03White || wall.sprite2D == wall01White){PlayerPrefs.SetInt ("WallColor",6);}

		// Right checks its three coloured items, at indexes 4, 2 and 0, against the same
		// RightColor values 0 to 6.
		if (right.sprite2D == right05Red || right.sprite2D == right03Red || right.sprite2D == right01Red){PlayerPrefs.SetInt ("RightColor",0);}
		if (right.sprite2D == right05Blue || right.sprite2D == right03Blue || right.sprite2D == right01Blue){PlayerPrefs.SetInt ("RightColor",1);}
		if (right.sprite2D == right05Pink || right.sprite2D == right03Pink || right.sprite2D == right01Pink){PlayerPrefs.SetInt ("RightColor",2);}
		if (right.sprite2D == right05Green || right.sprite2D == right03Green || right.sprite2D == right01Green){PlayerPrefs.SetInt ("RightColor",3);}
		if (right.sprite2D == right05Yellow || right.sprite2D == right03Yellow || right.sprite2D == right01Yellow){PlayerPrefs.SetInt ("RightColor",4);}
		if (right.sprite2D == right05Black || right.sprite2D == right03Black || right.sprite2D == right01Black){PlayerPrefs.SetInt ("RightColor",5);}
		if (right.sprite2D == right05White || right.sprite2D == right03White || right.sprite2D == right01White){PlayerPrefs.SetInt ("RightColor",6);}
	
		// Ground works like wall: three sets share GroundColor, so the colour carries across
		// grounds 0 to 2.
		if (ground.sprite2D == ground02Red || ground.sprite2D == ground03Red || ground.sprite2D == ground01Red){PlayerPrefs.SetInt ("GroundColor",0);}
		if (ground.sprite2D == ground02Blue || ground.sprite2D == ground03Blue || ground.sprite2D == ground01Blue){PlayerPrefs.SetInt ("GroundColor",1);}
		if (ground.sprite2D == ground02Pink || ground.sprite2D == ground03Pink || ground.sprite2D == ground01Pink){PlayerPrefs.SetInt ("GroundColor",2);}
		if (ground.sprite2D == ground02Green || ground.sprite2D == ground03Green || ground.sprite2D == ground01Green){PlayerPrefs.SetInt ("GroundColor",3);}
		if (ground.sprite2D == ground02Yellow || ground.sprite2D == ground03Yellow || ground.sprite2D == ground01Yellow){PlayerPrefs.SetInt ("GroundColor",4);}
		if (ground.sprite2D == ground02Black || ground.sprite2D == ground03Black || ground.sprite2D == ground01Black){PlayerPrefs.SetInt ("GroundColor",5);}
		if (ground.sprite2D == ground02White || ground.sprite2D == ground03White || ground.sprite2D == ground01White){PlayerPrefs.SetInt ("GroundColor",6);}
	}
	
	//Customize the color  of the items stuff
	public void StuffColorRed(){
		
		// StuffColorRed recolours the part chosen last to red, colour index 0. buttonOrder selects
		// the part: 1 ground, 2 wall, 3 carpet, 4 light, 5 left, 6 right. An index without a red
		// variant matches no case and changes nothing. buttonOrder 7 (window) and -1 (nothing
		// chosen yet) match no block.
		if (buttonOrder == 1){
			switch (PlayerPrefs.GetInt("Ground")) { 
			// The colour key is saved at once only while the validate button sits at x below 0.
			// That is true after Awake, after Unlock, and when a Show method found status 2. For
			// an unplaced item the colour is only previewed; UnlockColor saves it if the item is
			// bought, and the part's next Init call restores the saved look.
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("GroundColor",0);} ground.sprite2D = ground01Red;
				break;
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("GroundColor",0);} ground.sprite2D = ground02Red ;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("GroundColor",0);} ground.sprite2D = ground03Red ;
				break;
			}	
			
			
		}
		// The wall index stays within 0 to 5; cases 0 to 2 are its coloured walls, and the plain
		// walls 3 to 5 are left alone.
		if (buttonOrder == 2){
			switch (PlayerPrefs.GetInt("Wall")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("WallColor",0);} wall.sprite2D = wall01Red;
				break;
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("WallColor",0);} wall.sprite2D = wall02Red ;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("WallColor",0);} wall.sprite2D = wall03Red ;
				break;
			}				
		}
		// Right uses cases 0, 2 and 4, the indexes of its three coloured items; the odd indexes
		// are plain and fall through.
		if (buttonOrder == 6){
			switch (PlayerPrefs.GetInt("Right")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("RightColor",0);} right.sprite2D = right01Red;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("RightColor",0);} right.sprite2D = right03Red ;
				break;
			case 4 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("RightColor",0);} right.sprite2D = right05Red ;
				break;
			}			
		}
		// Only carpets 1 and 2 have colour sets; carpet 0 and carpets 3 to 5 ignore colour
		// presses.
		if (buttonOrder == 3){
			switch (PlayerPrefs.GetInt("Carpet")) { 
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("CarpetColor",0);} carpet.sprite2D = carpet02Red;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("CarpetColor",0);} carpet.sprite2D = carpet03Red ;
				break;
			}
			
		}
		// Lights 1 and 2 are the coloured lights; any other light index leaves the sprite as it
		// is.
		if (buttonOrder == 4){
			switch (PlayerPrefs.GetInt("Light")) { 
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LightColor",0);} light.sprite2D = light02Red;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LightColor",0);} light.sprite2D = light03Red ;
				break;
			}
			
		}
		
		// Left items 0 and 4 carry colours; 1 to 3 do not.
		if (buttonOrder == 5){
			switch (PlayerPrefs.GetInt("Left")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LeftColor",0);} left.sprite2D = left01Red;
				break;
			case 4 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LeftColor",0);} left.sprite2D = left05Red ;
				break;
			}
			
		}		
	}
	
	/// <summary>
	/// StuffColorBlue is the same as StuffColorRed with colour index 1. The six colour methods
	/// differ only in that index and the sprite suffix. Adding a colour therefore needs a new
	/// method, a new case in every Init...Color switch and a new test in UnlockColor, all using the
	/// same number.
	/// </summary>
	public void StuffColorBlue(){
		
		if (buttonOrder == 1){
			switch (PlayerPrefs.GetInt("Ground")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("GroundColor",1);} ground.sprite2D = ground01Blue;
				break;
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("GroundColor",1);} ground.sprite2D = ground02Blue ;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("GroundColor",1);} ground.sprite2D = ground03Blue ;
				break;
			}	
			
			
		}
		if (buttonOrder == 2){
			switch (PlayerPrefs.GetInt("Wall")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("WallColor",1);} wall.sprite2D = wall01Blue;
				break;
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("WallColor",1);} wall.sprite2D = wall02Blue ;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("WallColor",1);} wall.sprite2D = wall03Blue ;
				break;
			}				
		}
		// Example: Right index 2 with the button off screen writes RightColor=1 and shows
		// right03Blue. A later InitRight03Color call reads RightColor=1 and shows the same sprite.
		if (buttonOrder == 6){
			switch (PlayerPrefs.GetInt("Right")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("RightColor",1);} right.sprite2D = right01Blue;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("RightColor",1);} right.sprite2D = right03Blue ;
				break;
			case 4 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("RightColor",1);} right.sprite2D = right05Blue ;
				break;
			}			
		}
		if (buttonOrder == 3){
			switch (PlayerPrefs.GetInt("Carpet")) { 
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("CarpetColor",1);} carpet.sprite2D = carpet02Blue;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("CarpetColor",1);} carpet.sprite2D = carpet03Blue ;
				break;
			}
			
		}
		if (buttonOrder == 4){
			switch (PlayerPrefs.GetInt("Light")) { 
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LightColor",1);} light.sprite2D = light02Blue;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LightColor",1);} light.sprite2D = light03Blue ;
				break;
			}
			
		}
		
		if (buttonOrder == 5){
			switch (PlayerPrefs.GetInt("Left")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LeftColor",1);} left.sprite2D = left01Blue;
				break;
			case 4 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LeftColor",1);} left.sprite2D = left05Blue ;
				break;
			}
			
		}		
	}
	/// <summary>
	/// StuffColorPink works the same way with colour index 2, matching the third case of each
	/// Init...Color switch and the third test per part in UnlockColor.
	/// </summary>
	public void StuffColorPink(){
		
		if (buttonOrder == 1){
			switch (PlayerPrefs.GetInt("Ground")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("GroundColor",2);} ground.sprite2D = ground01Pink;
				break;
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("GroundColor",2);} ground.sprite2D = ground02Pink ;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("GroundColor",2);} ground.sprite2D = ground03Pink ;
				break;
			}	
			
			
		}
		// If the wall index is 3, 4 or 5, no case applies, so a pink press on a plain wall changes
		// neither the sprite nor WallColor.
		if (buttonOrder == 2){
			switch (PlayerPrefs.GetInt("Wall")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("WallColor",2);} wall.sprite2D = wall01Pink;
				break;
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("WallColor",2);} wall.sprite2D = wall02Pink ;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("WallColor",2);} wall.sprite2D = wall03Pink ;
				break;
			}				
		}
		if (buttonOrder == 6){
			switch (PlayerPrefs.GetInt("Right")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("RightColor",2);} right.sprite2D = right01Pink;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("RightColor",2);} right.sprite2D = right03Pink ;
				break;
			case 4 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("RightColor",2);} right.sprite2D = right05Pink ;
				break;
			}			
		}
		if (buttonOrder == 3){
			switch (PlayerPrefs.GetInt("Carpet")) { 
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("CarpetColor",2);} carpet.sprite2D = carpet02Pink;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("CarpetColor",2);} carpet.sprite2D = carpet03Pink ;
				break;
			}
			
		}
		if (buttonOrder == 4){
			switch (PlayerPrefs.GetInt("Light")) { 
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LightColor",2);} light.sprite2D = light02Pink;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LightColor",2);} light.sprite2D = light03Pink ;
				break;
			}
			
		}
		
		if (buttonOrder == 5){
			switch (PlayerPrefs.GetInt("Left")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LeftColor",2);} left.sprite2D = left01Pink;
				break;
			case 4 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LeftColor",2);} left.sprite2D = left05Pink ;
				break;
			}
			
		}		
	}
	
	/// <summary>
	/// StuffColorGreen works the same way with colour index 3.
	/// </summary>
	public void StuffColorGreen(){
		
		if (buttonOrder == 1){
			switch (PlayerPrefs.GetInt("Ground")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("GroundColor",3);} ground.sprite2D = ground01Green;
				break;
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("GroundColor",3);} ground.sprite2D = ground02Green ;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("GroundColor",3);} ground.sprite2D = ground03Green ;
				break;
			}	
			
			
		}
		if (buttonOrder == 2){
			switch (PlayerPrefs.GetInt("Wall")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("WallColor",3);} wall.sprite2D = wall01Green;
				break;
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("WallColor",3);} wall.sprite2D = wall02Green ;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("WallColor",3);} wall.sprite2D = wall03Green ;
				break;
			}				
		}
		if (buttonOrder == 6){
			switch (PlayerPrefs.GetInt("Right")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("RightColor",3);} right.sprite2D = right01Green;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("RightColor",3);} right.sprite2D = right03Green ;
				break;
			case 4 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("RightColor",3);} right.sprite2D = right05Green ;
				break;
			}			
		}
		// Carpet index 1 with the button on screen only previews carpet02Green; CarpetColor keeps
		// its old value until Unlock runs UnlockColor.
		if (buttonOrder == 3){
			switch (PlayerPrefs.GetInt("Carpet")) { 
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("CarpetColor",3);} carpet.sprite2D = carpet02Green;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("CarpetColor",3);} carpet.sprite2D = carpet03Green ;
				break;
			}
			
		}
		if (buttonOrder == 4){
			switch (PlayerPrefs.GetInt("Light")) { 
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LightColor",3);} light.sprite2D = light02Green;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LightColor",3);} light.sprite2D = light03Green ;
				break;
			}
			
		}
		
		if (buttonOrder == 5){
			switch (PlayerPrefs.GetInt("Left")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LeftColor",3);} left.sprite2D = left01Green;
				break;
			case 4 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LeftColor",3);} left.sprite2D = left05Green ;
				break;
			}
			
		}		
	}
	
	/// <summary>
	/// StuffColorYellow works the same way with colour index 4.
	/// </summary>
	public void StuffColorYellow(){
		
		if (buttonOrder == 1){
			switch (PlayerPrefs.GetInt("Ground")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("GroundColor",4);} ground.sprite2D = ground01Yellow;
				break;
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("GroundColor",4);} ground.sprite2D = ground02Yellow ;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("GroundColor",4);} ground.sprite2D = ground03Yellow ;
				break;
			}	
			
			
		}
		if (buttonOrder == 2){
			switch (PlayerPrefs.GetInt("Wall")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("WallColor",4);} wall.sprite2D = wall01Yellow;
				break;
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("WallColor",4);} wall.sprite2D = wall02Yellow ;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("WallColor",4);} wall.sprite2D = wall03Yellow ;
				break;
			}				
		}
		if (buttonOrder == 6){
			switch (PlayerPrefs.GetInt("Right")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("RightColor",4);} right.sprite2D = right01Yellow;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("RightColor",4);} right.sprite2D = right03Yellow ;
				break;
			case 4 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("RightColor",4);} right.sprite2D = right05Yellow ;
				break;
			}			
		}
		if (buttonOrder == 3){
			switch (PlayerPrefs.GetInt("Carpet")) { 
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("CarpetColor",4);} carpet.sprite2D = carpet02Yellow;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("CarpetColor",4);} carpet.sprite2D = carpet03Yellow ;
				break;
			}
			
		}
		if (buttonOrder == 4){
			switch (PlayerPrefs.GetInt("Light")) { 
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LightColor",4);} light.sprite2D = light02Yellow;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LightColor",4);} light.sprite2D = light03Yellow ;
				break;
			}
			
		}
		
		if (buttonOrder == 5){
			switch (PlayerPrefs.GetInt("Left")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LeftColor",4);} left.sprite2D = left01Yellow;
				break;
			case 4 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LeftColor",4);} left.sprite2D = left05Yellow ;
				break;
			}
			
		}		
	}
	
	/// <summary>
	/// StuffColorBlack works the same way with colour index 5.
	/// </summary>
	public void StuffColorBlack(){
		
		if (buttonOrder == 1){
			switch (PlayerPrefs.GetInt("Ground")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("GroundColor",5);} ground.sprite2D = ground01Black;
				break;
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("GroundColor",5);} ground.sprite2D = ground02Black ;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("GroundColor",5);} ground.sprite2D = ground03Black ;
				break;
			}	
			
			
		}
		if (buttonOrder == 2){
			switch (PlayerPrefs.GetInt("Wall")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("WallColor",5);} wall.sprite2D = wall01Black;
				break;
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("WallColor",5);} wall.sprite2D = wall02Black ;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("WallColor",5);} wall.sprite2D = wall03Black ;
				break;
			}				
		}
		if (buttonOrder == 6){
			switch (PlayerPrefs.GetInt("Right")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("RightColor",5);} right.sprite2D = right01Black;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("RightColor",5);} right.sprite2D = right03Black ;
				break;
			case 4 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("RightColor",5);} right.sprite2D = right05Black ;
				break;
			}			
		}
		if (buttonOrder == 3){
			switch (PlayerPrefs.GetInt("Carpet")) { 
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("CarpetColor",5);} carpet.sprite2D = carpet02Black;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("CarpetColor",5);} carpet.sprite2D = carpet03Black ;
				break;
			}
			
		}
		if (buttonOrder == 4){
			switch (PlayerPrefs.GetInt("Light")) { 
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LightColor",5);} light.sprite2D = light02Black;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LightColor",5);} light.sprite2D = light03Black ;
				break;
			}
			
		}
		
		if (buttonOrder == 5){
			switch (PlayerPrefs.GetInt("Left")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LeftColor",5);} left.sprite2D = left01Black;
				break;
			case 4 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LeftColor",5);} left.sprite2D = left05Black ;
				break;
			}
			
		}		
	}
	
	/// <summary>
	/// StuffColorWhite works the same way with colour index 6, the highest value any colour key
	/// takes in this class.
	/// </summary>
	public void StuffColorWhite(){
		
		if (buttonOrder == 1){
			switch (PlayerPrefs.GetInt("Ground")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("GroundColor",6);} ground.sprite2D = ground01White;
				break;
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("GroundColor",6);} ground.sprite2D = ground02White ;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("GroundColor",6);} ground.sprite2D = ground03White ;
				break;
			}	
			
			
		}
		if (buttonOrder == 2){
			switch (PlayerPrefs.GetInt("Wall")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("WallColor",6);} wall.sprite2D = wall01White;
				break;
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("WallColor",6);} wall.sprite2D =wall02White ;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("WallColor",6);} wall.sprite2D = wall03White ;
				break;
			}				
		}
		if (buttonOrder == 6){
			switch (PlayerPrefs.GetInt("Right")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("RightColor",6);} right.sprite2D = right01White;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("RightColor",6);} right.sprite2D = right03White ;
				break;
			case 4 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("RightColor",6);} right.sprite2D = right05White ;
				break;
			}			
		}
		if (buttonOrder == 3){
			switch (PlayerPrefs.GetInt("Carpet")) { 
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("CarpetColor",6);} carpet.sprite2D = carpet02White;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("CarpetColor",6);} carpet.sprite2D = carpet03White ;
				break;
			}
			
		}
		if (buttonOrder == 4){
			switch (PlayerPrefs.GetInt("Light")) { 
			case 1 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LightColor",6);} light.sprite2D = light02White;
				break;
			case 2 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LightColor",6);} light.sprite2D = light03White ;
				break;
			}
			
		}
		
		if (buttonOrder == 5){
			switch (PlayerPrefs.GetInt("Left")) { 
			case 0 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LeftColor",6);} left.sprite2D = left01White;
				break;
			case 4 : if (buttonValid.localPosition.x<0){PlayerPrefs.SetInt ("LeftColor",6);} left.sprite2D = left05White ;
				break;
			}
			
		}		
	}
	
	//Method to unlock the item stuff when the user click the Validation button
	public void Unlock(){
		//if we have enought money
		coins = PlayerPrefs.GetInt("Coins");
		// The cost is whatever the last Show method wrote to the label. Validating an owned item
		// reads "0", which costs nothing and only places the item. int.Parse throws
		// FormatException on text that is not a whole number.
		prix= int.Parse(price.text);
		// Example: 1000 coins against a price of 600 passes and leaves 400. 500 coins against 600
		// takes the else branch, and no key is written.
		if (coins>=prix)
		{
			// Reset must run before the switches below, or the previously placed item would stay
			// at 2 next to the new one. UnlockColor reads the sprites on display, which Reset
			// leaves untouched, so the previewed colours are what get saved.
			Reset();
			UnlockColor();
			PlayerPrefs.SetInt ("Coins",coins-prix);
			// Leaves the shown item looking placed: button off screen, label "0" and the valid
			// sprite. This is the same state a Show method gives an item with status 2.
			buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			price.text="0";
			button.sprite2D = valid; 
			
			// Writes status 2 for the current index of every part, not only the part on display.
			// Before changing their own index, the step methods run the other parts' Init, which
			// resets those indexes to their placed items where one exists. Only the previewed part
			// then moves to a new item.
			switch (carpetOrder) { 
			case 0 : PlayerPrefs.SetInt ("Carpet01", 2);
				break;
			case 1 : PlayerPrefs.SetInt ("Carpet02", 2);
				break;
			case 2 : PlayerPrefs.SetInt ("Carpet03", 2);
				break;
			case 3 : PlayerPrefs.SetInt ("Carpet04", 2);
				break;
			case 4 : PlayerPrefs.SetInt ("Carpet05", 2);
				break;
			case 5 : PlayerPrefs.SetInt ("Carpet06", 2);
				break;
			}	
			
			
			// Left has five items, so its switch stops at case 4. An index of 5 is wrapped to 0 by
			// Left() before it can reach here.
			switch (leftOrder) { 
			case 0 : PlayerPrefs.SetInt ("Left01",2);
				break;
			case 1 : PlayerPrefs.SetInt ("Left02",2);
				break;
			case 2 : PlayerPrefs.SetInt ("Left03",2);
				break;
			case 3 : PlayerPrefs.SetInt ("Left04",2);
				break;
			case 4 : PlayerPrefs.SetInt ("Left05",2);
				break;
			}	
			
			
			switch (lightOrder) { 
			case 0 : PlayerPrefs.SetInt ("Light01",2);
				break;
			case 1 : PlayerPrefs.SetInt ("Light02",2);
				break;
			case 2 : PlayerPrefs.SetInt ("Light03",2);
				break;
			case 3 : PlayerPrefs.SetInt ("Light04",2);
				break;
			case 4 : PlayerPrefs.SetInt ("Light05",2);
				break;
			case 5 : PlayerPrefs.SetInt ("Light06",2);
				break;
			}	
			
			
			switch (rightOrder) { 
			case 0 : PlayerPrefs.SetInt ("Right01", 2);
				break;
			case 1 : PlayerPrefs.SetInt ("Right02", 2);
				break;
			case 2 : PlayerPrefs.SetInt ("Right03", 2);
				break;
			case 3 : PlayerPrefs.SetInt ("Right04", 2);
				break;
			case 4 : PlayerPrefs.SetInt ("Right05", 2);
				break;
			case 5 : PlayerPrefs.SetInt ("Right06", 2);
				break;
			}
			
			
			switch (wallOrder) { 
			case 0 : PlayerPrefs.SetInt ("Wall01", 2);
				break;
			case 1 : PlayerPrefs.SetInt ("Wall02", 2);
				break;
			case 2 : PlayerPrefs.SetInt ("Wall03", 2);
				break;
			case 3 : PlayerPrefs.SetInt ("Wall04", 2);
				break;
			case 4 : PlayerPrefs.SetInt ("Wall05", 2);
				break;
			case 5 : PlayerPrefs.SetInt ("Wall06", 2);
				break;
			}
			
			
			switch (groundOrder) { 
			case 0 : PlayerPrefs.SetInt ("Ground01", 2);
				break;
			case 1 : PlayerPrefs.SetInt ("Ground02", 2);
				break;
			case 2 : PlayerPrefs.SetInt ("Ground03", 2);
				break;
			case 3 : PlayerPrefs.SetInt ("Ground04", 2);
				break;
			case 4 : PlayerPrefs.SetInt ("Ground05", 2);
				break;
			case 5 : PlayerPrefs.SetInt ("Ground06", 2);
				break;
			}	
			
			
			// Windows run from index 0 to 6, giving seven status keys where the other parts have
			// five or six.
			switch (windowOrder) { 
			case 0 : PlayerPrefs.SetInt ("Window01", 2);
				break;
			case 1 : PlayerPrefs.SetInt ("Window02", 2);
				break;
			case 2 : PlayerPrefs.SetInt ("Window03", 2);
				break;
			case 3 : PlayerPrefs.SetInt ("Window04", 2);
				break;
			case 4 : PlayerPrefs.SetInt ("Window05", 2);
				break;
			case 5 : PlayerPrefs.SetInt ("Window06", 2);
				break;
			case 6 : PlayerPrefs.SetInt ("Window07", 2);
				break;
			}	
		}
		else
		{
			// With too few coins, every direct child of "Menu - Money" is activated, but the
			// parent itself is not. GameObject.Find only returns active objects, so that parent
			// must already be active in the scene.
			GameObject goParent =  GameObject.Find("Menu - Money");
			foreach (Transform tr in goParent.transform)
			{
				tr.gameObject.SetActive(true);
			}
		}
	}
	
	
	//Allow to change between the different object for the Carpet
	public void Carpet(){
		// Redrawing the other six parts throws away any unpaid preview there and resets their
		// index keys and Order fields to their placed items. InitCarpet is left out so the carpet
		// being browsed keeps its index.
		InitWall ();
		InitGround ();
		InitWindow ();
		InitLeft ();
		InitRight ();
		InitLight ();
		// A press while carpet is already the chosen part moves to the next carpet; the first
		// press only selects the part. Example: at index 5, a second press gives Clamp(6,0,6)=6,
		// which the check below wraps to 0, so carpets cycle 0 to 5.
		if (buttonOrder == 3){
			PlayerPrefs.SetInt ("Carpet",Mathf.Clamp(PlayerPrefs.GetInt("Carpet")+1,0,6));
		}
		// buttonOrder tells the StuffColor methods which part to recolour, and the next press
		// compares against it; 3 stands for carpet.
		buttonOrder =3;
		if (PlayerPrefs.GetInt("Carpet")==6){PlayerPrefs.SetInt ("Carpet",0);}
		
		// Only carpets 1 and 2 have colour sets, so only they set ColorButton to 1. The animator
		// is switched on here but never switched off again, so from then on it only follows this
		// parameter.
		if (PlayerPrefs.GetInt("Carpet") != 0 && PlayerPrefs.GetInt("Carpet") != 3 && PlayerPrefs.GetInt("Carpet") != 4 && PlayerPrefs.GetInt("Carpet") != 5)
		{
			anim.enabled = true;
			anim.SetInteger("ColorButton",1);
		}
		else
		{
			anim.SetInteger("ColorButton",0); 
		}
	}
	
	//Show all  the Carpet in the selector
	public void CarpetShow(){
		// CarpetShow previews the carpet at the "Carpet" index and sets the price and validate
		// button, so it shows whatever index Carpet() last wrote. For each item, status 0 shows
		// the button with nonValid and the price, status 1 shows it with valid and price 0, and
		// status 2 hides it at x=-2000 with price 0.
		carpetOrder = PlayerPrefs.GetInt("Carpet");
		switch (carpetOrder) { 
		case 0 : carpet.sprite2D = carpet01; 
			// The first test sets the label and sprite. The position it sets is then overwritten
			// by the second test, which alone decides where the button ends up.
			if (PlayerPrefs.GetInt("Carpet01") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				// Carpet prices rise with the index: 400, 600, 800, 1000, 1200 and 1500 for
				// carpets 0 to 5.
				price.text="400"; } else {price.text="0"; button.sprite2D= valid; }
			if (PlayerPrefs.GetInt("Carpet01")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			
			break;
			
		case 1 : 
			// Carpet 1 is drawn in the saved CarpetColor; for example, CarpetColor 4 shows
			// carpet02Yellow. A key never written reads as 0 and shows red.
			InitCarpet02Color();
			if (PlayerPrefs.GetInt("Carpet02") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="600"; } else {price.text="0"; button.sprite2D= valid; }
			if (PlayerPrefs.GetInt("Carpet02")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			
			break;
		case 2 : 
			InitCarpet03Color();
			if (PlayerPrefs.GetInt("Carpet03") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="800"; } else {price.text="0"; button.sprite2D= valid; }
			
			if (PlayerPrefs.GetInt("Carpet03")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			
			break;
		case 3 : 
			// Plain carpets set their sprite directly, since they have no colour set to choose
			// from.
			carpet.sprite2D = carpet04;	
			if (PlayerPrefs.GetInt("Carpet04") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="1000"; } else {price.text="0"; button.sprite2D= valid; }
			
			if (PlayerPrefs.GetInt("Carpet04")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			
			break;
		case 4 : 
			carpet.sprite2D = carpet05;	
			if (PlayerPrefs.GetInt("Carpet05") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="1200"; } else {price.text="0"; button.sprite2D= valid; }
			
			if (PlayerPrefs.GetInt("Carpet05")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			
			break;
		case 5 : 
			carpet.sprite2D = carpet06;	
			if (PlayerPrefs.GetInt("Carpet06") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="1500"; } else {price.text="0"; button.sprite2D= valid; }
			
			if (PlayerPrefs.GetInt("Carpet06")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			
			break;
		}
	}
	
	//Initialize the Carpet (Depend of the last Carpet select)
	private void InitCarpet(){
		// InitCarpet places the carpet whose status is 2 and sets "Carpet" to its index. The tests
		// run in order and a later match overwrites an earlier one, so with two placed carpets the
		// higher index wins; Reset followed by Unlock leaves at most one. With none placed,
		// neither the sprite nor the key changes.
		if (PlayerPrefs.GetInt("Carpet01")==2){carpet.sprite2D = carpet01; PlayerPrefs.SetInt ("Carpet",0);}
		if (PlayerPrefs.GetInt("Carpet02")==2){InitCarpet02Color(); PlayerPrefs.SetInt ("Carpet",1);}
		if (PlayerPrefs.GetInt("Carpet03")==2){InitCarpet03Color(); PlayerPrefs.SetInt ("Carpet",2);}
		if (PlayerPrefs.GetInt("Carpet04")==2){carpet.sprite2D = carpet04 ; PlayerPrefs.SetInt("Carpet",3);}
		if (PlayerPrefs.GetInt("Carpet05")==2){carpet.sprite2D = carpet05 ; PlayerPrefs.SetInt("Carpet",4);}
		if (PlayerPrefs.GetInt("Carpet06")==2){carpet.sprite2D = carpet06 ; PlayerPrefs.SetInt("Carpet",5);}
		// With no carpet at status 2, carpetOrder takes the stored index, which GetInt returns as
		// 0 if it was never saved.
		carpetOrder = PlayerPrefs.GetInt("Carpet");
	}
	
	/// <summary>
	/// Shows carpet 1 in the colour held by "CarpetColor". A value outside 0 to 6 matches no case
	/// and leaves the sprite as it was.
	/// </summary>
	private void InitCarpet02Color(){
		switch (PlayerPrefs.GetInt("CarpetColor")) { 
		case 0 : carpet.sprite2D = carpet02Red;
			break;
		case 1 : carpet.sprite2D = carpet02Blue;
			break;
		case 2 : carpet.sprite2D = carpet02Pink;
			break;
		case 3 : carpet.sprite2D = carpet02Green;
			break;
		case 4 : carpet.sprite2D = carpet02Yellow;
			break;
		case 5 : carpet.sprite2D = carpet02Black;
			break;
		case 6 : carpet.sprite2D = carpet02White;
			break;
		}
		
	}
	
	/// <summary>
	/// Same mapping for carpet 2. Both carpet sets read the one CarpetColor key, so they always
	/// show the same colour.
	/// </summary>
	private void InitCarpet03Color(){
		switch (PlayerPrefs.GetInt("CarpetColor")) { 
		case 0 : carpet.sprite2D = carpet03Red;
			break;
		case 1 : carpet.sprite2D = carpet03Blue;
			break;
		case 2 : carpet.sprite2D = carpet03Pink;
			break;
		case 3 : carpet.sprite2D = carpet03Green;
			break;
		case 4 : carpet.sprite2D = carpet03Yellow;
			break;
		case 5 : carpet.sprite2D = carpet03Black;
			break;
		case 6 : carpet.sprite2D = carpet03White;
			break;
		}
		
	}
	
	//Allow to change between the different object for the Left
	public void Left(){
		// Follows the same pattern as Carpet(): the other six parts are redrawn from their placed
		// items, and InitLeft is skipped so the left preview keeps its index.
		InitCarpet ();
		InitWall ();
		InitGround ();
		InitWindow ();
		InitRight ();
		InitLight ();
		// Left has five items. Clamp(Left+1,0,5) followed by the wrap at 5 cycles the index 0 to
		// 4; for example, index 4 becomes 5 and then 0.
		if (buttonOrder == 5){
			PlayerPrefs.SetInt ("Left",Mathf.Clamp(PlayerPrefs.GetInt("Left")+1,0,5));
		}	
		// 5 marks left as the part the StuffColor methods act on.
		buttonOrder=5;
		if (PlayerPrefs.GetInt("Left")==5){PlayerPrefs.SetInt ("Left",0);}

		// Items 0 and 4 have colour sets, so the test turns the colour button on for every index
		// except 1, 2 and 3.
		if (PlayerPrefs.GetInt("Left")!=1 && PlayerPrefs.GetInt("Left")!=2 && PlayerPrefs.GetInt("Left")!=3)
		{
			anim.enabled = true;
			anim.SetInteger("ColorButton",1);
		}
		else
		{
			anim.SetInteger("ColorButton",0); 
		}
	}
	
	//Show all  the Left in the selector
	public void LeftShow(){
		// Left prices for items 0 to 4 are 1000, 1500, 2000, 2500 and 3000. Button placement
		// follows the same three status cases as CarpetShow.
		leftOrder = PlayerPrefs.GetInt("Left");
		switch (leftOrder) { 
		case 0 : 
			// Item 0 is drawn from the left01 set in the saved LeftColor, so a colour chosen for
			// left05 also shows here.
			InitLeft01Color();
			if (PlayerPrefs.GetInt("Left01") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="1000"; } else {price.text="0"; button.sprite2D= valid; }
			if (PlayerPrefs.GetInt("Left01")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}		
			break;
			
		case 1 : left.sprite2D = left02;;
			if (PlayerPrefs.GetInt("Left02") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="1500"; } else {price.text="0"; button.sprite2D= valid; }
			if (PlayerPrefs.GetInt("Left02")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			break;
		case 2 : left.sprite2D = left03;
			if (PlayerPrefs.GetInt("Left03") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="2000"; } else {price.text="0"; button.sprite2D= valid; }
			
			if (PlayerPrefs.GetInt("Left03")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			break;
		case 3 : left.sprite2D = left04;	
			if (PlayerPrefs.GetInt("Left04") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="2500"; } else {price.text="0"; button.sprite2D= valid; }
			
			if (PlayerPrefs.GetInt("Left04")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			break;
		case 4 : 
			// Item 4 uses the left05 set with the same shared LeftColor value.
			InitLeft05Color();
			if (PlayerPrefs.GetInt("Left05") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="3000"; } else {price.text="0"; button.sprite2D= valid; }
			
			if (PlayerPrefs.GetInt("Left05")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			break;
		}
	}
	
	//Initialize the Left (Depend of the last Left select)
	private void InitLeft(){
		// Follows the same scheme as InitCarpet over five status keys. A placed coloured item is
		// drawn in its saved LeftColor, as in LeftShow.
		if (PlayerPrefs.GetInt("Left01")==2){ InitLeft01Color(); PlayerPrefs.SetInt ("Left",0);}
		if (PlayerPrefs.GetInt("Left02")==2){left.sprite2D = left02; PlayerPrefs.SetInt("Left",1);}
		if (PlayerPrefs.GetInt("Left03")==2){left.sprite2D = left03 ; PlayerPrefs.SetInt("Left",2);}
		if (PlayerPrefs.GetInt("Left04")==2){left.sprite2D = left04 ; PlayerPrefs.SetInt("Left",3);}
		if (PlayerPrefs.GetInt("Left05")==2){InitLeft05Color(); PlayerPrefs.SetInt("Left",4);}
		leftOrder = PlayerPrefs.GetInt("Left");
	}
	
	
	/// <summary>
	/// Maps LeftColor 0 to 6 onto the left01 sprites; an unset key reads as 0 and gives left01Red.
	/// </summary>
	private void InitLeft01Color(){
 		switch (PlayerPrefs.GetInt("LeftColor")) { 
		case 0 : left.sprite2D =left01Red; 
			break;
		case 1 : left.sprite2D = left01Blue;
			break;
		case 2 : left.sprite2D = left01Pink;
			break;
		case 3 : left.sprite2D = left01Green ;
			break;
		case 4 : left.sprite2D = left01Yellow;
			break;
		case 5 : left.sprite2D = left01Black;
			break;
		case 6 : left.sprite2D = left01White;
			break;
		}
		
	}
	
	/// <summary>
	/// Maps LeftColor onto the left05 sprites, in the same order as InitLeft01Color.
	/// </summary>
	private void InitLeft05Color(){
		switch (PlayerPrefs.GetInt("LeftColor")) { 
		case 0 : left.sprite2D = left05Red;
			break;
		case 1 : left.sprite2D = left05Blue;
			break;
		case 2 : left.sprite2D = left05Pink;
			break;
		case 3 : left.sprite2D = left05Green;
			break;
		case 4 : left.sprite2D = left05Yellow;
			break;
		case 5 : left.sprite2D = left05Black;
			break;
		case 6 : left.sprite2D = left05White;
			break;
		}
		
	}
	
	//Allow to change between the different object for the Light
	public void Light(){
		// Redraws every part except the light, so only the light preview can differ from what is
		// placed when Unlock runs.
		InitCarpet ();
		InitWall ();
		InitGround ();
		InitWindow ();
		InitLeft ();
		InitRight ();
		// Light cycles 0 to 5 like the carpet: Clamp(Light+1,0,6) gives at most 6, which is then
		// wrapped to 0. For example, index 2 pressed again becomes 3.
		if (buttonOrder == 4){
			PlayerPrefs.SetInt ("Light",Mathf.Clamp(PlayerPrefs.GetInt("Light")+1,0,6));
		}
		buttonOrder=4;
		if (PlayerPrefs.GetInt("Light")==6){PlayerPrefs.SetInt ("Light",0);}

		// Lights 1 and 2 carry colour sets, so the test turns the colour button on for those two
		// only.
		if (PlayerPrefs.GetInt("Light")!=0 && PlayerPrefs.GetInt("Light")!=3 && PlayerPrefs.GetInt("Light")!=4 && PlayerPrefs.GetInt("Light")!=5)
		{
			anim.enabled = true;
			anim.SetInteger("ColorButton",1);
		}
		else
		{
			anim.SetInteger("ColorButton",0); 
		}
	}
	
	//Show all  the Light in the selector
	public void LightShow(){
		// Light prices for indexes 0 to 5 run from 1000 to 3500 in steps of 500, with the same
		// status handling as the other Show methods.
		lightOrder = PlayerPrefs.GetInt("Light");
		switch (lightOrder) { 
		case 0 : 
			light.sprite2D = light01;
			if (PlayerPrefs.GetInt("Light01") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="1000"; } else {price.text="0"; button.sprite2D= valid; }
			if (PlayerPrefs.GetInt("Light01")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			break;
			
		case 1 : 
			// Light 1 takes its sprite from LightColor through InitLight02Color instead of a fixed
			// sprite.
			InitLight02Color();
			if (PlayerPrefs.GetInt("Light02") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="1500"; } else {price.text="0"; button.sprite2D= valid; }
			if (PlayerPrefs.GetInt("Light02")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			break;
		case 2 : 
			InitLight03Color();
			if (PlayerPrefs.GetInt("Light03") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="2000"; } else {price.text="0"; button.sprite2D= valid; }
			
			if (PlayerPrefs.GetInt("Light03")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			break;
		case 3 : light.sprite2D = light04;	
			if (PlayerPrefs.GetInt("Light04") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="2500"; } else {price.text="0"; button.sprite2D= valid; }
			
			if (PlayerPrefs.GetInt("Light04")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			break;
		case 4 : light.sprite2D = light05;	
			if (PlayerPrefs.GetInt("Light05") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="3000"; } else {price.text="0"; button.sprite2D= valid; }
			
			if (PlayerPrefs.GetInt("Light05")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			break;
		case 5 : light.sprite2D = light06;	
			if (PlayerPrefs.GetInt("Light06") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="3500"; } else {price.text="0"; button.sprite2D= valid; }
			
			if (PlayerPrefs.GetInt("Light06")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			break;
		}
	}
	
	//Initialize the Light (Depend of the last Light select)
	private void InitLight(){
		// Places the light whose status is 2, with the highest index winning on a tie, and copies
		// the resulting "Light" key into lightOrder.
		if (PlayerPrefs.GetInt("Light01")==2){light.sprite2D = light01 ; PlayerPrefs.SetInt ("Light",0);}
		if (PlayerPrefs.GetInt("Light02")==2){InitLight02Color() ; PlayerPrefs.SetInt ("Light",1);}
		if (PlayerPrefs.GetInt("Light03")==2){InitLight03Color(); PlayerPrefs.SetInt("Light",2);}
		if (PlayerPrefs.GetInt("Light04")==2){light.sprite2D = light04 ; PlayerPrefs.SetInt("Light",3);}
		if (PlayerPrefs.GetInt("Light05")==2){light.sprite2D = light05 ;PlayerPrefs.SetInt("Light",4);}
		if (PlayerPrefs.GetInt("Light06")==2){light.sprite2D = light06; PlayerPrefs.SetInt("Light",5);}
		lightOrder = PlayerPrefs.GetInt("Light");
	}
	
	/// <summary>
	/// Maps LightColor 0 to 6 onto the light02 sprites. Values outside that range leave the light
	/// sprite unchanged.
	/// </summary>
	private void InitLight02Color(){
		switch (PlayerPrefs.GetInt("LightColor")) { 
		case 0 : light.sprite2D = light02Red;
			break;
		case 1 : light.sprite2D = light02Blue;
			break;
		case 2 : light.sprite2D = light02Pink;
			break;
		case 3 : light.sprite2D = light02Green ;
			break;
		case 4 : light.sprite2D = light02Yellow;
			break;
		case 5 : light.sprite2D = light02Black;
			break;
		case 6 : light.sprite2D = light02White;
			break;
		}
		
	}
	
	/// <summary>
	/// Maps LightColor onto the light03 sprites using the same shared key as light02.
	/// </summary>
	private void InitLight03Color(){
		switch (PlayerPrefs.GetInt("LightColor")) { 
		case 0 : light.sprite2D = light03Red;
			break;
		case 1 : light.sprite2D = light03Blue;
			break;
		case 2 : light.sprite2D = light03Pink;
			break;
		case 3 : light.sprite2D = light03Green;
			break;
		case 4 : light.sprite2D = light03Yellow;
			break;
		case 5 : light.sprite2D = light03Black;
			break;
		case 6 : light.sprite2D = light03White;
			break;
		}
		}
	
	//Allow to change between the different object for the wall
	public void Wall(){
		// Redraws every part except the wall, so Unlock's writes for the other parts land on their
		// already-placed items.
		InitCarpet ();
		InitGround ();
		InitWindow ();
		InitLeft ();
		InitRight ();
		InitLight ();
		// Walls cycle 0 to 5: for example, index 5 pressed again gives Clamp(6,0,6)=6, which the
		// next line wraps to 0.
		if (buttonOrder == 2){
			PlayerPrefs.SetInt ("Wall",Mathf.Clamp(PlayerPrefs.GetInt("Wall")+1,0,6));
		}
		buttonOrder=2;
		if (PlayerPrefs.GetInt("Wall")==6){PlayerPrefs.SetInt ("Wall",0);}
		// Walls 0, 1 and 2 have colour sets, so the plain walls 3, 4 and 5 set ColorButton to 0.
		if (PlayerPrefs.GetInt("Wall")!=4 && PlayerPrefs.GetInt("Wall")!=5 && PlayerPrefs.GetInt("Wall")!=3)
		{
			anim.enabled = true;
			anim.SetInteger("ColorButton",1);
		}
		else
		{
			anim.SetInteger("ColorButton",0); 
		}
	}
	
	//Show all  the Wall in the selector
	public void WallShow(){
		// Wall prices for indexes 0 to 5 are 400, 600, 700, 900, 1000 and 1500. Status 0 shows the
		// price, status 1 shows 0, and status 2 hides the button.
		wallOrder = PlayerPrefs.GetInt("Wall");
		switch (wallOrder) { 
		case 0 : 
			// Wall 0 is drawn in the saved WallColor, so previewing it shows the colour last saved
			// for any of the three coloured walls.
			InitWall01Color();
			if (PlayerPrefs.GetInt("Wall01") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="400"; } else {price.text="0"; button.sprite2D= valid; }	
			if (PlayerPrefs.GetInt("Wall01")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			
			break;
			
		case 1 : 
			InitWall02Color();
			if (PlayerPrefs.GetInt("Wall02") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="600"; } else {price.text="0"; button.sprite2D= valid; }
			if (PlayerPrefs.GetInt("Wall02")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			break;
		case 2 : 
			InitWall03Color();
			if (PlayerPrefs.GetInt("Wall03") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="700"; } else {price.text="0"; button.sprite2D= valid; }
			if (PlayerPrefs.GetInt("Wall03")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			break;
		case 3 : wall.sprite2D = wall04;	
			if (PlayerPrefs.GetInt("Wall04") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="900"; } else {price.text="0"; button.sprite2D= valid; }
			
			if (PlayerPrefs.GetInt("Wall04")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			break;
		case 4 : wall.sprite2D = wall05;	
			if (PlayerPrefs.GetInt("Wall05") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="1000"; } else {price.text="0"; button.sprite2D= valid; }
			
			if (PlayerPrefs.GetInt("Wall05")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
				break;
		case 5 : wall.sprite2D = wall06;	
			if (PlayerPrefs.GetInt("Wall06") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="1500"; } else {price.text="0"; button.sprite2D= valid; }
			
			if (PlayerPrefs.GetInt("Wall06")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}	
			break;
		}
	}
	
	//Initialize the Wall (Depend of the last Wall select)
	private void InitWall(){
		// Places the wall whose status is 2 and sets "Wall" to its index. With nothing placed, the
		// sprite stays as it is and wallOrder takes the stored or default index.
		if (PlayerPrefs.GetInt("Wall01")==2){InitWall01Color(); PlayerPrefs.SetInt ("Wall",0);}
		if (PlayerPrefs.GetInt("Wall02")==2){InitWall02Color(); PlayerPrefs.SetInt ("Wall",1);}
		if (PlayerPrefs.GetInt("Wall03")==2){InitWall03Color(); PlayerPrefs.SetInt ("Wall",2);}
		if (PlayerPrefs.GetInt("Wall04")==2){wall.sprite2D = wall04; PlayerPrefs.SetInt("Wall",3);}
		if (PlayerPrefs.GetInt("Wall05")==2){wall.sprite2D = wall05; PlayerPrefs.SetInt("Wall",4);}
		if (PlayerPrefs.GetInt("Wall06")==2){wall.sprite2D = wall06; PlayerPrefs.SetInt("Wall",5);}
		wallOrder = PlayerPrefs.GetInt("Wall");
	}
	/// <summary>
	/// Maps WallColor 0 to 6 onto the wall01 sprites; an unset key reads as 0 and gives red.
	/// </summary>
	private void InitWall01Color(){
		switch (PlayerPrefs.GetInt("WallColor")) { 
		case 0 : wall.sprite2D =wall01Red; 
			break;
		case 1 : wall.sprite2D = wall01Blue;
			break;
		case 2 : wall.sprite2D = wall01Pink;
			break;
		case 3 : wall.sprite2D = wall01Green ;
			break;
		case 4 : wall.sprite2D = wall01Yellow;
			break;
		case 5 : wall.sprite2D = wall01Black;
			break;
		case 6 : wall.sprite2D = wall01White;
			break;
		}
		
	}
	
	/// <summary>
	/// Maps WallColor onto the wall02 sprites, in the same colour order as the other wall sets.
	/// </summary>
	private void InitWall02Color(){
		switch (PlayerPrefs.GetInt("WallColor")) { 
		case 0 : wall.sprite2D = wall02Red;
			break;
		case 1 : wall.sprite2D = wall02Blue;
			break;
		case 2 : wall.sprite2D = wall02Pink;
			break;
		case 3 : wall.sprite2D = wall02Green;
			break;
		case 4 : wall.sprite2D = wall02Yellow;
			break;
		case 5 : wall.sprite2D = wall02Black;
			break;
		case 6 : wall.sprite2D = wall02White;
			break;
		}
		
	}
	
	/// <summary>
	/// Maps WallColor onto the wall03 sprites, the last of the three coloured walls.
	/// </summary>
	private void InitWall03Color(){
		switch (PlayerPrefs.GetInt("WallColor")) { 
		case 0 : wall.sprite2D = wall03Red;
			break;
		case 1 : wall.sprite2D = wall03Blue;
			break;
		case 2 : wall.sprite2D = wall03Pink;
			break;
		case 3 : wall.sprite2D = wall03Green;
			break;
		case 4 : wall.sprite2D = wall03Yellow;
			break;
		case 5 : wall.sprite2D = wall03Black;
			break;
		case 6 : wall.sprite2D = wall03White;
			break;
		}
		
	}
	
	//Allow to change between the different object for the Right
	public void Right(){
		// Redraws every part except the right one, so only the right-hand item can be a preview
		// when Unlock runs.
		InitCarpet ();
		InitWall ();
		InitGround ();
		InitWindow ();
		InitLeft ();
		InitLight ();
		// Right cycles 0 to 5 through the same clamp and wrap at 6; for example, index 3 pressed
		// again becomes 4.
		if (buttonOrder == 6){
			PlayerPrefs.SetInt ("Right",Mathf.Clamp(PlayerPrefs.GetInt("Right")+1,0,6));
		}	
		buttonOrder=6;
		if (PlayerPrefs.GetInt("Right")==6){PlayerPrefs.SetInt ("Right",0);}

		// Even indexes 0, 2 and 4 are the coloured right items, so the odd indexes turn the colour
		// button off.
		if (PlayerPrefs.GetInt("Right")!=1 && PlayerPrefs.GetInt("Right")!=3 && PlayerPrefs.GetInt("Right")!=5)
		{
			anim.enabled = true;
			anim.SetInteger("ColorButton",1);
		}
		else
		{
			anim.SetInteger("ColorButton",0); 
		}
	}
	
	//Show all  the Right in the selector
	public void RightShow(){
		// Right prices for indexes 0 to 5 run from 1000 to 3500 in steps of 500.
		rightOrder = PlayerPrefs.GetInt("Right");
		switch (rightOrder) { 
		case 0 : 
			// Right item 0 is drawn in the saved RightColor, the key shared by all three coloured
			// right items.
			InitRight01Color();
			if (PlayerPrefs.GetInt("Right01") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="1000"; } else {price.text="0"; button.sprite2D= valid; }			
			if (PlayerPrefs.GetInt("Right01")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			break;
			
		// Right 1 is plain, so a fixed sprite is set and colour presses do nothing for it.
		case 1 : right.sprite2D = right02;
			if (PlayerPrefs.GetInt("Right02") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="1500"; } else {price.text="0"; button.sprite2D= valid; }
			if (PlayerPrefs.GetInt("Right02")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			break;
		case 2 : 
			InitRight03Color();
			if (PlayerPrefs.GetInt("Right03") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="2000"; } else {price.text="0"; button.sprite2D= valid; }
			if (PlayerPrefs.GetInt("Right03")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			break;
		case 3 : right.sprite2D = right04;	
			if (PlayerPrefs.GetInt("Right04") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="2500"; } else {price.text="0"; button.sprite2D= valid; }
			
			if (PlayerPrefs.GetInt("Right04")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			break;
		case 4 : 
			InitRight05Color();
			if (PlayerPrefs.GetInt("Right05") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="3000"; } else {price.text="0"; button.sprite2D= valid; }
			
			if (PlayerPrefs.GetInt("Right05")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			break;
		case 5 : right.sprite2D = right06;	
			if (PlayerPrefs.GetInt("Right06") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="3500"; } else {price.text="0"; button.sprite2D= valid; }
			
			if (PlayerPrefs.GetInt("Right06")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			break;
		}
	}
	
	//Initialize the Right (Depend of the last Right select)
	private void InitRight(){
		// Places the right item whose status is 2, checking the keys in order so that a later
		// match overwrites an earlier one.
		if (PlayerPrefs.GetInt("Right01")==2){InitRight01Color(); PlayerPrefs.SetInt ("Right",0);}
		if (PlayerPrefs.GetInt("Right02")==2){right.sprite2D = right02 ; PlayerPrefs.SetInt ("Right",1);}
		if (PlayerPrefs.GetInt("Right03")==2){InitRight03Color(); PlayerPrefs.SetInt ("Right",2);}
		if (PlayerPrefs.GetInt("Right04")==2){right.sprite2D = right04; PlayerPrefs.SetInt("Right",3);}
		if (PlayerPrefs.GetInt("Right05")==2){InitRight05Color();PlayerPrefs.SetInt("Right",4);}
		if (PlayerPrefs.GetInt("Right06")==2){right.sprite2D = right06 ;PlayerPrefs.SetInt("Right",5);}
		rightOrder = PlayerPrefs.GetInt("Right");
	}
	
	/// <summary>
	/// Maps RightColor 0 to 6 onto the right01 sprites.
	/// </summary>
	private void InitRight01Color(){
		switch (PlayerPrefs.GetInt("RightColor")) { 
		case 0 : right.sprite2D =right01Red; 
			break;
		case 1 : right.sprite2D = right01Blue;
			break;
		case 2 : right.sprite2D = right01Pink;
			break;
		case 3 : right.sprite2D = right01Green ;
			break;
		case 4 : right.sprite2D = right01Yellow;
			break;
		case 5 : right.sprite2D = right01Black;
			break;
		case 6 : right.sprite2D = right01White;
			break;
		}
		
	}
	
	/// <summary>
	/// Maps RightColor onto the right03 sprites.
	/// </summary>
	private void InitRight03Color(){
		switch (PlayerPrefs.GetInt("RightColor")) { 
		case 0 : right.sprite2D =right03Red;
			break;
		case 1 : right.sprite2D = right03Blue;
			break;
		case 2 : right.sprite2D = right03Pink;
			break;
		case 3 : right.sprite2D = right03Green ;
			break;
		case 4 : right.sprite2D = right03Yellow;
			break;
		case 5 : right.sprite2D = right03Black;
			break;
		case 6 : right.sprite2D = right03White;
			break;
		}
		
	}
	
	/// <summary>
	/// Maps RightColor onto the right05 sprites; all three right sets therefore show the same
	/// colour.
	/// </summary>
	private void InitRight05Color(){
		switch (PlayerPrefs.GetInt("RightColor")) { 
		case 0 : right.sprite2D =right05Red; 
			break;
		case 1 : right.sprite2D = right05Blue;
			break;
		case 2 : right.sprite2D = right05Pink;
			break;
		case 3 : right.sprite2D = right05Green ;
			break;
		case 4 : right.sprite2D = right05Yellow;
			break;
		case 5 : right.sprite2D = right05Black;
			break;
		case 6 : right.sprite2D = right05White;
			break;
		}
		
	}
	
	//Allow to change between the different object for the Ground
	public void Ground(){
		// Redraws every part except the ground before stepping the ground index.
		InitCarpet ();
		InitWall ();
		InitWindow ();
		InitLeft ();
		InitRight ();
		InitLight ();
		// Grounds cycle 0 to 5; for example, index 5 pressed again reaches 6 and is wrapped to 0
		// on the next line.
		if (buttonOrder == 1){
			PlayerPrefs.SetInt ("Ground",Mathf.Clamp(PlayerPrefs.GetInt("Ground")+1,0,6));
		}	
		buttonOrder=1;
		if (PlayerPrefs.GetInt("Ground")==6){PlayerPrefs.SetInt ("Ground",0);}

		// Grounds 0, 1 and 2 have colour sets, so the plain grounds 3, 4 and 5 set ColorButton to
		// 0.
		if (PlayerPrefs.GetInt("Ground")!=4 && PlayerPrefs.GetInt("Ground")!=5 && PlayerPrefs.GetInt("Ground")!=3)
		{
			anim.enabled = true;
			anim.SetInteger("ColorButton",1);
		}
		else
		{
			anim.SetInteger("ColorButton",0); 
		}
	}
	
	//Show all  the Ground in the selector
	public void GroundShow(){
		// Ground prices for indexes 0 to 5 are 400, 500, 600, 700, 1000 and 1200, with the same
		// three status cases as the other Show methods.
		groundOrder = PlayerPrefs.GetInt("Ground");
		switch (groundOrder) { 
		case 0 : 
			// Ground 0 is drawn in the saved GroundColor; an unset key reads as 0 and gives
			// ground01Red.
			InitGround01Color();
			if (PlayerPrefs.GetInt("Ground01") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="400"; } else {price.text="0"; button.sprite2D= valid; }
			if (PlayerPrefs.GetInt("Ground01")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			break;
			
		case 1 : 
			InitGround02Color();
			if (PlayerPrefs.GetInt("Ground02") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="500"; } else {price.text="0"; button.sprite2D= valid; }
			if (PlayerPrefs.GetInt("Ground02")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}

			break;
		case 2 : 
			InitGround03Color();
			if (PlayerPrefs.GetInt("Ground03") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="600"; } else {price.text="0"; button.sprite2D= valid; }
			if (PlayerPrefs.GetInt("Ground03")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			break;
		case 3 : ground.sprite2D = ground04;	
			if (PlayerPrefs.GetInt("Ground04") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="700"; } else {price.text="0"; button.sprite2D= valid; }
			
			if (PlayerPrefs.GetInt("Ground04")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			break;
		case 4 : ground.sprite2D = ground05;	
			if (PlayerPrefs.GetInt("Ground05") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="1000"; } else {price.text="0"; button.sprite2D= valid; }
			
			if (PlayerPrefs.GetInt("Ground05")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			break;
		case 5 : ground.sprite2D = ground06;	
			if (PlayerPrefs.GetInt("Ground06") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="1200"; } else {price.text="0"; button.sprite2D= valid; }
			
			if (PlayerPrefs.GetInt("Ground06")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			break;
		}
	}
	
	//Initialize the Ground (Depend of the last Ground select)
	private void InitGround(){
		// Places the ground whose status is 2 and copies the resulting "Ground" key into
		// groundOrder.
		if (PlayerPrefs.GetInt("Ground01")==2){InitGround01Color(); PlayerPrefs.SetInt ("Ground",0);}
		if (PlayerPrefs.GetInt("Ground02")==2){InitGround02Color(); PlayerPrefs.SetInt ("Ground",1);}
		if (PlayerPrefs.GetInt("Ground03")==2){InitGround03Color(); PlayerPrefs.SetInt ("Ground",2);}
		if (PlayerPrefs.GetInt("Ground04")==2){ground.sprite2D = ground04; PlayerPrefs.SetInt("Ground",3);}
		if (PlayerPrefs.GetInt("Ground05")==2){ground.sprite2D = ground05; PlayerPrefs.SetInt("Ground",4);}
		if (PlayerPrefs.GetInt("Ground06")==2){ground.sprite2D = ground06; PlayerPrefs.SetInt("Ground",5);}
		groundOrder = PlayerPrefs.GetInt("Ground");
	}
	
	/// <summary>
	/// Maps GroundColor 0 to 6 onto the ground01 sprites.
	/// </summary>
	private void InitGround01Color(){
		switch (PlayerPrefs.GetInt("GroundColor")) { 
		case 0 : ground.sprite2D = ground01Red; 
			break;
		case 1 : ground.sprite2D = ground01Blue;
			break;
		case 2 : ground.sprite2D = ground01Pink;
			break;
		case 3 : ground.sprite2D = ground01Green ;
			break;
		case 4 : ground.sprite2D = ground01Yellow;
			break;
		case 5 : ground.sprite2D = ground01Black;
			break;
		case 6 : ground.sprite2D = ground01White;
			break;
		}
		
	}
	
	/// <summary>
	/// Maps GroundColor onto the ground02 sprites.
	/// </summary>
	private void InitGround02Color(){
		switch (PlayerPrefs.GetInt("GroundColor")) { 
		case 0 : ground.sprite2D = ground02Red;
			break;
		case 1 : ground.sprite2D = ground02Blue;
			break;
		case 2 : ground.sprite2D = ground02Pink;
			break;
		case 3 : ground.sprite2D = ground02Green;
			break;
		case 4 : ground.sprite2D = ground02Yellow;
			break;
		case 5 : ground.sprite2D = ground02Black;
			break;
		case 6 : ground.sprite2D = ground02White;
			break;
		}
		
	}
	
	/// <summary>
	/// Maps GroundColor onto the ground03 sprites; the key is shared by all three sets.
	/// </summary>
	private void InitGround03Color(){
		switch (PlayerPrefs.GetInt("GroundColor")) { 
		case 0 : ground.sprite2D = ground03Red;
			break;
		case 1 : ground.sprite2D = ground03Blue;
			break;
		case 2 : ground.sprite2D = ground03Pink;
			break;
		case 3 : ground.sprite2D = ground03Green;
			break;
		case 4 : ground.sprite2D = ground03Yellow;
			break;
		case 5 : ground.sprite2D = ground03Black;
			break;
		case 6 : ground.sprite2D = ground03White;
			break;
		}
		}
	
	//Allow to change between the different object for the Window
	public void Window(){
		// Windows have no colour sets, so ColorButton is always 0 here and the animator is not
		// switched on. buttonOrder 7 matches none of the StuffColor blocks.
		InitCarpet ();
		InitWall ();
		InitGround ();
		InitLeft ();
		InitRight ();
		InitLight ();
		// Seven windows: Clamp(Window+1,0,7) and the wrap at 7 cycle the index 0 to 6. For
		// example, 6 pressed again becomes 7 and then 0.
		if (buttonOrder == 7){
			PlayerPrefs.SetInt ("Window",Mathf.Clamp(PlayerPrefs.GetInt("Window")+1,0,7));
		}	
		buttonOrder=7;
		if (PlayerPrefs.GetInt("Window")==7){PlayerPrefs.SetInt ("Window",0);}
		anim.SetInteger("ColorButton",0);
	}
	
	//Show all  the Window in the selector
	public void WindowShow(){
		// Window prices for indexes 0 to 6 run from 1000 to 4000 in steps of 500. Every window is
		// a fixed sprite, with no colour lookup.
		windowOrder = PlayerPrefs.GetInt("Window");
		switch (windowOrder) { 
		case 0 : window.sprite2D = window01;
			if (PlayerPrefs.GetInt("Window01") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="1000"; } else {price.text="0"; button.sprite2D= valid; }
			if (PlayerPrefs.GetInt("Window01")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			break;
		case 1 : window.sprite2D = window02;
			if (PlayerPrefs.GetInt("Window02") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="1500"; } else {price.text="0"; button.sprite2D= valid; }
			if (PlayerPrefs.GetInt("Window02")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			break;
		case 2 : window.sprite2D = window03;	
			if (PlayerPrefs.GetInt("Window03") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="2000"; } else {price.text="0"; button.sprite2D= valid; }
			if (PlayerPrefs.GetInt("Window03")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			break;
		case 3 : window.sprite2D = window04;	
			if (PlayerPrefs.GetInt("Window04") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="2500"; } else {price.text="0"; button.sprite2D= valid; }
			if (PlayerPrefs.GetInt("Window04")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			break;
		case 4 : window.sprite2D = window05;	
			if (PlayerPrefs.GetInt("Window05") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="3000"; } else {price.text="0"; button.sprite2D= valid; }
			if (PlayerPrefs.GetInt("Window05")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			break;
		case 5 : window.sprite2D = window06;	
			if (PlayerPrefs.GetInt("Window06") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="3500"; } else {price.text="0"; button.sprite2D= valid; }
			
			if (PlayerPrefs.GetInt("Window06")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			break;
		case 6 : window.sprite2D = window07;	
			if (PlayerPrefs.GetInt("Window07") == 0)
			{ 
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D= nonValid;
				price.text="4000"; } else {price.text="0"; button.sprite2D= valid; }
			
			if (PlayerPrefs.GetInt("Window07")==2)
			{buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			else
			{buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);}
			break;
		}
	}
	
	//Initialize the Window (Depend of the last Window select)
	private void InitWindow(){
		// Places the window whose status is 2 among seven keys, with the highest index winning on
		// a tie, and copies the resulting "Window" key into windowOrder.
		if (PlayerPrefs.GetInt("Window01")==2){window.sprite2D = window01 ; PlayerPrefs.SetInt ("Window",0);}
		if (PlayerPrefs.GetInt("Window02")==2){window.sprite2D = window02 ; PlayerPrefs.SetInt ("Window",1);}
		if (PlayerPrefs.GetInt("Window03")==2){window.sprite2D = window03 ; PlayerPrefs.SetInt ("Window",2);}
		if (PlayerPrefs.GetInt("Window04")==2){window.sprite2D = window04; PlayerPrefs.SetInt("Window",3);}
		if (PlayerPrefs.GetInt("Window05")==2){window.sprite2D = window05;PlayerPrefs.SetInt("Window",4);}
		if (PlayerPrefs.GetInt("Window06")==2){window.sprite2D = window06; PlayerPrefs.SetInt("Window",5);}
		if (PlayerPrefs.GetInt("Window07")==2){window.sprite2D = window07; PlayerPrefs.SetInt("Window",6);}
		windowOrder = PlayerPrefs.GetInt("Window");
	}
}

/*
 * Runs a car customisation shop whose whole state lives in PlayerPrefs. Each item key, such as
 * "Wheel03", holds 0 for locked, 1 for owned and 2 for equipped, and each category key, such as
 * "Wheel", holds the index currently shown. A category button sets buttonOrder and steps that
 * index; its matching Show method then calls the Init methods of the other categories to restore
 * the equipped look, previews the browsed item, and sets the price label, the button sprite and
 * the confirm button's position. Unlock pays the shown price, clears every equipped mark with
 * Reset and marks the current index of each category as equipped. The StuffColor methods tint
 * seven parts by swapping textures on shared materials; ResetColor restores the saved tints before
 * each preview.
 */
using UnityEngine;

/// <summary>
/// Keeps one index field, one material and one group of renderers or texture slots per category.
/// The index fields are set by the Init methods to the equipped item and by the Show methods to the
/// browsed item. Unlock reads them to decide which item in each category becomes equipped, so the
/// Init and Show calls must run before it.
/// </summary>
public class Clothes : MonoBehaviour {



	
	/// <summary>
	/// Label whose text is both shown to the player and parsed by Unlock as the cost. The Show
	/// methods write only digit strings into it, and "0" for anything already owned or equipped, so
	/// that parse is what turns an owned item into a free equip.
	/// </summary>
	private UILabel						price;
	/// <summary>
	/// Coin balance copied from the "Coins" key at the start of each Unlock call. It is only
	/// meaningful inside that call, and the new balance is written straight back to PlayerPrefs
	/// rather than kept here.
	/// </summary>
	private int							coins;
	/// <summary>
	/// Integer parsed from price.text inside Unlock. If the label holds anything but a plain
	/// integer, int.Parse throws there and the purchase does not happen.
	/// </summary>
	private int							priceDisplay;
	/// <summary>
	/// Sprite put on the confirm button when the browsed item is owned or equipped, and after a
	/// successful Unlock.
	/// </summary>
	public Sprite 						valid;
	/// <summary>
	/// Sprite put on the confirm button while the browsed item is locked, at the same moment the
	/// label receives its price.
	/// </summary>
	public Sprite 						nonValid;	
	private UI2DSprite 					button;
	/// <summary>
	/// Transform of the confirm button; its local x also serves as a flag. The Show methods park it
	/// at -2000, off-screen, when the browsed item is equipped, and put it at 0 when the item is
	/// locked or only owned. Unlock also parks it at -2000. The StuffColor methods test x &lt; 0 to
	/// decide whether a chosen tint is saved at once or only previewed.
	/// </summary>
	private Transform					buttonValid;
	/// <summary>
	/// Animator on the colour panel, driven through its integer parameter "ColorButton": 1 for
	/// parts that take a tint, 0 for parts that do not. Start disables it. Only the buttons for the
	/// tintable parts turn it on again.
	/// </summary>
	private Animator					anim;

	//SHAPE
	private int							shapeOrder;
	/// <summary>
	/// Body mesh whose blend shapes 0 to 3 give shape options 1 to 4. Option 0 is the mesh with
	/// every weight at zero.
	/// </summary>
	private SkinnedMeshRenderer			shapeCar;
	/// <summary>
	/// Window mesh that receives the same blend-shape weight as shapeCar in every call that sets
	/// one. A change to one mesh's weights needs the same change on the other.
	/// </summary>
	private SkinnedMeshRenderer			shapeWindow;

	//EYES
	private int							eyesOrder;			
	/// <summary>
	/// Material whose main texture becomes eyes01 to eyes06 for eye index 0 to 5. No tint applies
	/// to it.
	/// </summary>
	private Material					eyes;
	/// <summary>
	/// Inspector slots in item order: eyes01 matches key "Eyes01" and index 0, up to eyes06 with
	/// key "Eyes06" and index 5.
	/// </summary>
	public Texture						eyes01;
	public Texture						eyes02;
	public Texture						eyes03;
	public Texture						eyes04;
	public Texture						eyes05;
	public Texture						eyes06;

	//WHEEL
	private int							wheelOrder;
	/// <summary>
	/// Wheel tint material. ResetColor and the StuffColor methods put one of the seven wheel
	/// textures on it. The code stored under "WheelColor" is 0 red, 1 blue, 2 pink, 3 green, 4
	/// yellow, 5 black, 6 white.
	/// </summary>
	private Material					wheel;
	/// <summary>
	/// UnlockColor finds the current tint by comparing the material's texture with these
	/// references. Each of the seven slots needs its own texture for the saved code to come out as
	/// the colour that was picked.
	/// </summary>
	public Texture						wheelWhite;
	public Texture						wheelRed;
	public Texture						wheelBlue;
	public Texture						wheelGreen;
	public Texture						wheelPink;
	public Texture						wheelYellow;
	public Texture						wheelBlack;
	/// <summary>
	/// Five wheel models. WheelShow enables only the one at the browsed index, and InitWheel only
	/// the equipped one.
	/// </summary>
	private Renderer					wheel01;
	private Renderer					wheel02;
	private Renderer					wheel03;
	private Renderer					wheel04;
	private Renderer					wheel05;

	//RETRO
	private int							retroOrder;
	/// <summary>
	/// Retro tint material, same seven-code scheme as the wheel, saved under "RetroColor".
	/// </summary>
	private Material					retro;
	public Texture						retroWhite;
	public Texture						retroRed;
	public Texture						retroBlue;
	public Texture						retroGreen;
	public Texture						retroPink;
	public Texture						retroYellow;
	public Texture						retroBlack;
	/// <summary>
	/// Six retro models for retro index 0 to 5. One is enabled at a time by RetroShow and
	/// InitRetro.
	/// </summary>
	private Renderer					retro01;
	private Renderer					retro02;
	private Renderer					retro03;
	private Renderer					retro04;
	private Renderer					retro05;
	private Renderer					retro06;

	
	//DECO
	private int							decoOrder;
	/// <summary>
	/// Deco tint material, saved under "DecoColor" with the same seven codes.
	/// </summary>
	private Material					deco;
	public Texture						decoWhite;
	public Texture						decoRed;
	public Texture						decoBlue;
	public Texture						decoGreen;
	public Texture						decoPink;
	public Texture						decoYellow;
	public Texture						decoBlack;
	/// <summary>
	/// deco01 is enabled for every deco option by DecoShow and InitDeco. deco02 to deco06 are added
	/// on top of it for options 1 to 5.
	/// </summary>
	private Renderer					deco01;
	private Renderer					deco02;
	private Renderer					deco03;
	private Renderer					deco04;
	private Renderer					deco05;
	private Renderer					deco06;

	//STICKERS
	private int							stickersOrder;			
	/// <summary>
	/// Material whose texture becomes stickers01 to stickers12 for sticker index 0 to 11. Stickers
	/// take no tint, so they have no colour key.
	/// </summary>
	private Material					stickers;	
	public Texture						stickers01;
	public Texture						stickers02;
	public Texture						stickers03;
	public Texture						stickers04;
	public Texture						stickers05;
	public Texture						stickers06;
	public Texture						stickers07;
	public Texture						stickers08;
	public Texture						stickers09;
	public Texture						stickers10;
	public Texture						stickers11;
	public Texture						stickers12;

	//COLOR
	private int							colorOrder;				
	/// <summary>
	/// Body paint material. Its texture is one of color01 to color07 for index 0 to 6, and it is
	/// sold as an item through Color and ColorShow, not through the StuffColor tint buttons.
	/// </summary>
	private Material					color;
	public Texture						color01;
	public Texture						color02;
	public Texture						color03;
	public Texture						color04;
	public Texture						color05;
	public Texture						color06;
	public Texture						color07;

	//LIGHT
	private int							lightOrder;
	/// <summary>
	/// Light tint material. Its code is saved under "CarLightColor", and its items and browsing
	/// index also use the "CarLight" prefix.
	/// </summary>
	private Material					light;
	public Texture						lightWhite;
	public Texture						lightRed;
	public Texture						lightBlue;
	public Texture						lightGreen;
	public Texture						lightPink;
	public Texture						lightYellow;
	public Texture						lightBlack;
	/// <summary>
	/// Five light models for light index 0 to 4. One is enabled at a time by LightShow and
	/// InitLight.
	/// </summary>
	private Renderer					light01;
	private Renderer					light02;
	private Renderer					light03;
	private Renderer					light04;
	private Renderer					light05;

	//BAS
	private int							basOrder;						
	/// <summary>
	/// Bas tint material, saved under "BasColor" with the same seven codes.
	/// </summary>
	private Material					bas;
	public Texture						basWhite;
	public Texture						basRed;
	public Texture						basBlue;
	public Texture						basGreen;
	public Texture						basPink;
	public Texture						basYellow;
	public Texture						basBlack;
	/// <summary>
	/// Six renderers shown alone, in pairs, in one triple and in one group of four to form the
	/// thirteen bas options. BasShow and InitBas hold the same option table, so a change to one
	/// needs the same change to the other.
	/// </summary>
	private Renderer					bas01;
	private Renderer					bas02;
	private Renderer					bas03;
	private Renderer					bas04;
	private Renderer					bas05;
	private Renderer					bas06;

	//ACCESS
	private int							accessOrder;					
	/// <summary>
	/// Access tint material, saved under "AccessColor" with the same seven codes.
	/// </summary>
	private Material					access;
	public Texture						accessWhite;
	public Texture						accessRed;
	public Texture						accessBlue;
	public Texture						accessGreen;
	public Texture						accessPink;
	public Texture						accessYellow;
	public Texture						accessBlack;
	/// <summary>
	/// Six renderers combined into eighteen access options. Option 0 enables none of them.
	/// AccessShow and InitAccess share the same table.
	/// </summary>
	private Renderer					access01;
	private Renderer					access02;
	private Renderer					access03;
	private Renderer					access04;
	private Renderer					access05;
	private Renderer					access06;

	//AILES
	private int							ailesOrder;							
	/// <summary>
	/// Ailes tint material, saved under "AilesColor" with the same seven codes.
	/// </summary>
	private Material					ailes;
	public Texture						ailesWhite;
	public Texture						ailesRed;
	public Texture						ailesBlue;
	public Texture						ailesGreen;
	public Texture						ailesPink;
	public Texture						ailesYellow;
	public Texture						ailesBlack;
	/// <summary>
	/// Five renderers combined into twelve ailes options. Option 0 enables none. AilesShow and
	/// InitAiles share the table.
	/// </summary>
	private Renderer					ailes01;
	private Renderer					ailes02;
	private Renderer					ailes03;
	private Renderer					ailes04;
	private Renderer					ailes05;

	//CHOOSE
	private int							buttonOrder = -1;


	
	// Use this for initialization
	public void Start ()
	{

		// The price label, confirm button and colour panel are looked up only in the "Clothes"
		// scene. Elsewhere those references stay unset, so only the car-dressing part of Start
		// runs: the Init methods and ResetColor touch only the meshes, renderers and materials,
		// and they still apply the saved look.
		if(Application.loadedLevelName == "Clothes")		
		{
			
			// GameObject.Find only returns active objects, so each named object must exist and be
			// active when Start runs; otherwise GetComponent is called on null and Start stops at
			// that line.
			anim 		= GameObject.Find("StuffColor").GetComponent<Animator>();
			price 		= GameObject.Find("Price").GetComponent<UILabel>();
			button 		= GameObject.Find("Sprite - Valid").GetComponent<UI2DSprite>();
			// The colour panel starts with its animator off. Buttons for tintable parts switch it
			// back on when they are pressed.
			anim.enabled = false;
			buttonValid	= GameObject.Find("Button - Valid").GetComponent<Transform>();
			// Parks the confirm button off-screen at x = -2000 until a Show method decides whether
			// the browsed item can be bought or equipped.
			buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);

		}

		//MATERIALS
		eyes 		= Resources.Load("Materials/Eyes", typeof(Material)) as Material;
		deco 		= Resources.Load("Materials/Deco", typeof(Material)) as Material;
		color 		= Resources.Load("Materials/Color", typeof(Material)) as Material;
		light 		= Resources.Load("Materials/Light", typeof(Material)) as Material;
		bas 		= Resources.Load("Materials/Bas", typeof(Material)) as Material;
		retro 		= Resources.Load("Materials/Retro", typeof(Material)) as Material;
		wheel 		= Resources.Load("Materials/Wheel", typeof(Material)) as Material;
		stickers 	= Resources.Load("Materials/Stickers", typeof(Material)) as Material;
		ailes 		= Resources.Load("Materials/Ailes", typeof(Material)) as Material;
		access	 	= Resources.Load("Materials/Access", typeof(Material)) as Material;

		//SHAPES
		shapeCar 	= GameObject.Find("C_voiture01_PLY").GetComponent<SkinnedMeshRenderer>();
		shapeWindow = GameObject.Find("C_window_01_PLY").GetComponent<SkinnedMeshRenderer>();

		//WHEEL
		wheel01 = GameObject.Find("C_roue01_PLY").GetComponent<Renderer>();
		wheel02 = GameObject.Find("C_roue02_PLY").GetComponent<Renderer>();
		wheel03 = GameObject.Find("C_roue03_PLY").GetComponent<Renderer>();
		wheel04 = GameObject.Find("C_roue04_PLY").GetComponent<Renderer>();
		wheel05 = GameObject.Find("C_roue05_PLY").GetComponent<Renderer>();

		//RETRO
		retro01 = GameObject.Find("C_retro01_PLY").GetComponent<Renderer>();
		retro02 = GameObject.Find("C_retro02_PLY").GetComponent<Renderer>();
		retro03 = GameObject.Find("C_retro03_PLY").GetComponent<Renderer>();
		retro04 = GameObject.Find("C_retro04_PLY").GetComponent<Renderer>();
		retro05 = GameObject.Find("C_retro05_PLY").GetComponent<Renderer>();
		retro06 = GameObject.Find("C_retro06_PLY").GetComponent<Renderer>();

		//DECO
		deco01 = GameObject.Find("C_deco01_PLY").GetComponent<Renderer>();
		deco02 = GameObject.Find("C_deco02_PLY").GetComponent<Renderer>();
		deco03 = GameObject.Find("C_deco03_PLY").GetComponent<Renderer>();
		deco04 = GameObject.Find("C_deco04_PLY").GetComponent<Renderer>();
		deco05 = GameObject.Find("C_deco05_PLY").GetComponent<Renderer>();
		deco06 = GameObject.Find("C_deco06_PLY").GetComponent<Renderer>();

		//LIGHT
		light01 = GameObject.Find("C_light01_PLY").GetComponent<Renderer>();
		light02 = GameObject.Find("C_light02_PLY").GetComponent<Renderer>();
		light03 = GameObject.Find("C_light03_PLY").GetComponent<Renderer>();
		light04 = GameObject.Find("C_light04_PLY").GetComponent<Renderer>();
		light05 = GameObject.Find("C_light05_PLY").GetComponent<Renderer>();

		//BAS
		bas01 = GameObject.Find("C_Pare01_PLY").GetComponent<Renderer>();
		bas02 = GameObject.Find("C_Pare02_PLY").GetComponent<Renderer>();
		bas03 = GameObject.Find("C_Pare03_PLY").GetComponent<Renderer>();
		bas04 = GameObject.Find("C_Pare04_PLY").GetComponent<Renderer>();
		bas05 = GameObject.Find("C_Pare05_PLY").GetComponent<Renderer>();
		bas06 = GameObject.Find("C_Pare06_PLY").GetComponent<Renderer>();

		//ACCESS
		access01 = GameObject.Find("C_access01_PLY").GetComponent<Renderer>();
		access02 = GameObject.Find("C_access02_PLY").GetComponent<Renderer>();
		access03 = GameObject.Find("C_access03_PLY").GetComponent<Renderer>();
		access04 = GameObject.Find("C_access04_PLY").GetComponent<Renderer>();
		access05 = GameObject.Find("C_access05_PLY").GetComponent<Renderer>();
		access06 = GameObject.Find("C_access06_PLY").GetComponent<Renderer>();

		//AILE
		ailes01 = GameObject.Find("C_aileron01_PLY").GetComponent<Renderer>();
		ailes02 = GameObject.Find("C_aileron02_PLY").GetComponent<Renderer>();
		ailes03 = GameObject.Find("C_aileron03_PLY").GetComponent<Renderer>();
		ailes04 = GameObject.Find("C_aileron04_PLY").GetComponent<Renderer>();
		ailes05 = GameObject.Find("C_aileron05_PLY").GetComponent<Renderer>();

		// Each Init applies the equipped item of one category and rewrites that category's
		// browsing key to it, so the shop opens on what the player is wearing. The Init methods
		// write to separate meshes, renderers and keys, so their order here does not change the
		// result.
		InitShape();
		InitEyes();
		InitDeco();
		InitColor();
		InitLight();
		InitBas();
		InitRetro();
		InitWheel();
		InitStickers();
		InitAiles();
		InitAccess();
		// Applies the seven saved tints. With no colour key saved, PlayerPrefs.GetInt returns 0,
		// so a fresh save shows every tintable part in its red texture.
		ResetColor();
	}

	/// <summary>
	/// Demotes every equipped item (2) to owned (1) across all categories and leaves 0 and 1 alone.
	/// Unlock calls it just before marking the current selection. The earlier equipped item in each
	/// category is then cleared instead of staying at 2 next to the new one.
	/// </summary>
	private void Reset ()
	{
		// Shape keys run from "Shape01" to "Shape05", matching shape indices 0 to 4.
		if(PlayerPrefs.GetInt("Shape01") == 2)
		{
			PlayerPrefs.SetInt("Shape01", 1);
		}
		if(PlayerPrefs.GetInt("Shape02") == 2)
		{
			PlayerPrefs.SetInt("Shape02", 1);
		}
		if(PlayerPrefs.GetInt("Shape03") == 2)
		{
			PlayerPrefs.SetInt("Shape03", 1);
		}
		if(PlayerPrefs.GetInt("Shape04") == 2)
		{
			PlayerPrefs.SetInt("Shape04", 1);
		}
		if(PlayerPrefs.GetInt("Shape05") == 2)
		{
			PlayerPrefs.SetInt("Shape05", 1);
		}
		// Eye keys run from "Eyes01" to "Eyes06", matching eye indices 0 to 5.
		if(PlayerPrefs.GetInt("Eyes01") == 2)
		{
			PlayerPrefs.SetInt("Eyes01", 1);
		}
		if(PlayerPrefs.GetInt("Eyes02") == 2)
		{
			PlayerPrefs.SetInt("Eyes02", 1);
		}
		if(PlayerPrefs.GetInt("Eyes03") == 2)
		{
			PlayerPrefs.SetInt("Eyes03", 1);
		}
		if(PlayerPrefs.GetInt("Eyes04") == 2)
		{
			PlayerPrefs.SetInt("Eyes04", 1);
		}
		if(PlayerPrefs.GetInt("Eyes05") == 2)
		{
			PlayerPrefs.SetInt("Eyes05", 1);
		}
		if(PlayerPrefs.GetInt("Eyes06") == 2)
		{
			PlayerPrefs.SetInt("Eyes06", 1);
		}
		// Wheel keys run from "Wheel01" to "Wheel05", matching the five wheel indices.
		if(PlayerPrefs.GetInt("Wheel01") == 2)
		{
			PlayerPrefs.SetInt("Wheel01", 1);
		}
		if(PlayerPrefs.GetInt("Wheel02") == 2)
		{
			PlayerPrefs.SetInt("Wheel02", 1);
		}
		if(PlayerPrefs.GetInt("Wheel03") == 2)
		{
			PlayerPrefs.SetInt("Wheel03", 1);
		}
		if(PlayerPrefs.GetInt("Wheel04") == 2)
		{
			PlayerPrefs.SetInt("Wheel04", 1);
		}
		if(PlayerPrefs.GetInt("Wheel05") == 2)
		{
			PlayerPrefs.SetInt("Wheel05", 1);
		}
		if(PlayerPrefs.GetInt("Retro01") == 2)
		{
			PlayerPrefs.SetInt("Retro01", 1);
		}
		if(PlayerPrefs.GetInt("Retro02") == 2)
		{
			PlayerPrefs.SetInt("Retro02", 1);
		}
		if(PlayerPrefs.GetInt("Retro03") == 2)
		{
			PlayerPrefs.SetInt("Retro03", 1);
		}
		if(PlayerPrefs.GetInt("Retro04") == 2)
		{
			PlayerPrefs.SetInt("Retro04", 1);
		}
		if(PlayerPrefs.GetInt("Retro05") == 2)
		{
			PlayerPrefs.SetInt("Retro05", 1);
		}
		if(PlayerPrefs.GetInt("Retro06") == 2)
		{
			PlayerPrefs.SetInt("Retro06", 1);
		}
		if(PlayerPrefs.GetInt("Deco01") == 2)
		{
			PlayerPrefs.SetInt("Deco01", 1);
		}
		if(PlayerPrefs.GetInt("Deco02") == 2)
		{
			PlayerPrefs.SetInt("Deco02", 1);
		}
		if(PlayerPrefs.GetInt("Deco03") == 2)
		{
			PlayerPrefs.SetInt("Deco03", 1);
		}
		if(PlayerPrefs.GetInt("Deco04") == 2)
		{
			PlayerPrefs.SetInt("Deco04", 1);
		}
		if(PlayerPrefs.GetInt("Deco05") == 2)
		{
			PlayerPrefs.SetInt("Deco05", 1);
		}
		if(PlayerPrefs.GetInt("Deco06") == 2)
		{
			PlayerPrefs.SetInt("Deco06", 1);
		}
		// Sticker keys run from "Stickers01" to "Stickers12", matching indices 0 to 11.
		if(PlayerPrefs.GetInt("Stickers01") == 2)
		{
			PlayerPrefs.SetInt("Stickers01", 1);
		}
		if(PlayerPrefs.GetInt("Stickers02") == 2)
		{
			PlayerPrefs.SetInt("Stickers02", 1);
		}
		if(PlayerPrefs.GetInt("Stickers03") == 2)
		{
			PlayerPrefs.SetInt("Stickers03", 1);
		}
		if(PlayerPrefs.GetInt("Stickers04") == 2)
		{
			PlayerPrefs.SetInt("Stickers04", 1);
		}
		if(PlayerPrefs.GetInt("Stickers05") == 2)
		{
			PlayerPrefs.SetInt("Stickers05", 1);
		}
		if(PlayerPrefs.GetInt("Stickers06") == 2)
		{
			PlayerPrefs.SetInt("Stickers06", 1);
		}
		if(PlayerPrefs.GetInt("Stickers07") == 2)
		{
			PlayerPrefs.SetInt("Stickers07", 1);
		}
		if(PlayerPrefs.GetInt("Stickers08") == 2)
		{
			PlayerPrefs.SetInt("Stickers08", 1);
		}
		if(PlayerPrefs.GetInt("Stickers09") == 2)
		{
			PlayerPrefs.SetInt("Stickers09", 1);
		}
		if(PlayerPrefs.GetInt("Stickers10") == 2)
		{
			PlayerPrefs.SetInt("Stickers10", 1);
		}
		if(PlayerPrefs.GetInt("Stickers11") == 2)
		{
			PlayerPrefs.SetInt("Stickers11", 1);
		}
		if(PlayerPrefs.GetInt("Stickers12") == 2)
		{
			PlayerPrefs.SetInt("Stickers12", 1);
		}
		if(PlayerPrefs.GetInt("Color01") == 2)
		{
			PlayerPrefs.SetInt("Color01", 1);
		}
		if(PlayerPrefs.GetInt("Color02") == 2)
		{
			PlayerPrefs.SetInt("Color02", 1);
		}
		if(PlayerPrefs.GetInt("Color03") == 2)
		{
			PlayerPrefs.SetInt("Color03", 1);
		}
		if(PlayerPrefs.GetInt("Color04") == 2)
		{
			PlayerPrefs.SetInt("Color04", 1);
		}
		if(PlayerPrefs.GetInt("Color05") == 2)
		{
			PlayerPrefs.SetInt("Color05", 1);
		}
		if(PlayerPrefs.GetInt("Color06") == 2)
		{
			PlayerPrefs.SetInt("Color06", 1);
		}
		if(PlayerPrefs.GetInt("Color07") == 2)
		{
			PlayerPrefs.SetInt("Color07", 1);
		}
		// Light items use the "CarLight" prefix, the same one as the browsing key in Light and
		// LightShow.
		if(PlayerPrefs.GetInt("CarLight01") == 2)
		{
			PlayerPrefs.SetInt("CarLight01", 1);
		}
		if(PlayerPrefs.GetInt("CarLight02") == 2)
		{
			PlayerPrefs.SetInt("CarLight02", 1);
		}
		if(PlayerPrefs.GetInt("CarLight03") == 2)
		{
			PlayerPrefs.SetInt("CarLight03", 1);
		}
		if(PlayerPrefs.GetInt("CarLight04") == 2)
		{
			PlayerPrefs.SetInt("CarLight04", 1);
		}
		if(PlayerPrefs.GetInt("CarLight05") == 2)
		{
			PlayerPrefs.SetInt("CarLight05", 1);
		}
		// Access has eighteen keys and Bas, below, thirteen: one per option in AccessShow and
		// BasShow.
		if(PlayerPrefs.GetInt("Access01") == 2)
		{
			PlayerPrefs.SetInt("Access01", 1);
		}
		if(PlayerPrefs.GetInt("Access02") == 2)
		{
			PlayerPrefs.SetInt("Access02", 1);
		}
		if(PlayerPrefs.GetInt("Access03") == 2)
		{
			PlayerPrefs.SetInt("Access03", 1);
		}
		if(PlayerPrefs.GetInt("Access04") == 2)
		{
			PlayerPrefs.SetInt("Access04", 1);
		}
		if(PlayerPrefs.GetInt("Access05") == 2)
		{
			PlayerPrefs.SetInt("Access05", 1);
		}
		if(PlayerPrefs.GetInt("Access06") == 2)
		{
			PlayerPrefs.SetInt("Access06", 1);
		}
		if(PlayerPrefs.GetInt("Access07") == 2)
		{
			PlayerPrefs.SetInt("Access07", 1);
		}
		if(PlayerPrefs.GetInt("Access08") == 2)
		{
			PlayerPrefs.SetInt("Access08", 1);
		}
		if(PlayerPrefs.GetInt("Access09") == 2)
		{
			PlayerPrefs.SetInt("Access09", 1);
		}
		if(PlayerPrefs.GetInt("Access10") == 2)
		{
			PlayerPrefs.SetInt("Access10", 1);
		}
		if(PlayerPrefs.GetInt("Access11") == 2)
		{
			PlayerPrefs.SetInt("Access11", 1);
		}
		if(PlayerPrefs.GetInt("Access12") == 2)
		{
			PlayerPrefs.SetInt("Access12", 1);
		}
		if(PlayerPrefs.GetInt("Access13") == 2)
		{
			PlayerPrefs.SetInt("Access13", 1);
		}
		if(PlayerPrefs.GetInt("Access14") == 2)
		{
			PlayerPrefs.SetInt("Access14", 1);
		}
		if(PlayerPrefs.GetInt("Access15") == 2)
		{
			PlayerPrefs.SetInt("Access15", 1);
		}
		if(PlayerPrefs.GetInt("Access16") == 2)
		{
			PlayerPrefs.SetInt("Access16", 1);
		}
		if(PlayerPrefs.GetInt("Access17") == 2)
		{
			PlayerPrefs.SetInt("Access17", 1);
		}
		if(PlayerPrefs.GetInt("Access18") == 2)
		{
			PlayerPrefs.SetInt("Access18", 1);
		}
		if(PlayerPrefs.GetInt("Bas01") == 2)
		{
			PlayerPrefs.SetInt("Bas01", 1);
		}
		if(PlayerPrefs.GetInt("Bas02") == 2)
		{
			PlayerPrefs.SetInt("Bas02", 1);
		}
		if(PlayerPrefs.GetInt("Bas03") == 2)
		{
			PlayerPrefs.SetInt("Bas03", 1);
		}
		if(PlayerPrefs.GetInt("Bas04") == 2)
		{
			PlayerPrefs.SetInt("Bas04", 1);
		}
		if(PlayerPrefs.GetInt("Bas05") == 2)
		{
			PlayerPrefs.SetInt("Bas05", 1);
		}
		if(PlayerPrefs.GetInt("Bas06") == 2)
		{
			PlayerPrefs.SetInt("Bas06", 1);
		}
		if(PlayerPrefs.GetInt("Bas07") == 2)
		{
			PlayerPrefs.SetInt("Bas07", 1);
		}
		if(PlayerPrefs.GetInt("Bas08") == 2)
		{
			PlayerPrefs.SetInt("Bas08", 1);
		}
		if(PlayerPrefs.GetInt("Bas09") == 2)
		{
			PlayerPrefs.SetInt("Bas09", 1);
		}
		if(PlayerPrefs.GetInt("Bas10") == 2)
		{
			PlayerPrefs.SetInt("Bas10", 1);
		}
		if(PlayerPrefs.GetInt("Bas11") == 2)
		{
			PlayerPrefs.SetInt("Bas11", 1);
		}
		if(PlayerPrefs.GetInt("Bas12") == 2)
		{
			PlayerPrefs.SetInt("Bas12", 1);
		}
		if(PlayerPrefs.GetInt("Bas13") == 2)
		{
			PlayerPrefs.SetInt("Bas13", 1);
		}
		// Ailes keys run from "Ailes01" to "Ailes12", matching ailes indices 0 to 11.
		if(PlayerPrefs.GetInt("Ailes01") == 2)
		{
			PlayerPrefs.SetInt("Ailes01", 1);
		}
		if(PlayerPrefs.GetInt("Ailes02") == 2)
		{
			PlayerPrefs.SetInt("Ailes02", 1);
		}
		if(PlayerPrefs.GetInt("Ailes03") == 2)
		{
			PlayerPrefs.SetInt("Ailes03", 1);
		}
		if(PlayerPrefs.GetInt("Ailes04") == 2)
		{
			PlayerPrefs.SetInt("Ailes04", 1);
		}
		if(PlayerPrefs.GetInt("Ailes05") == 2)
		{
			PlayerPrefs.SetInt("Ailes05", 1);
		}
		if(PlayerPrefs.GetInt("Ailes06") == 2)
		{
			PlayerPrefs.SetInt("Ailes06", 1);
		}
		if(PlayerPrefs.GetInt("Ailes07") == 2)
		{
			PlayerPrefs.SetInt("Ailes07", 1);
		}
		if(PlayerPrefs.GetInt("Ailes08") == 2)
		{
			PlayerPrefs.SetInt("Ailes08", 1);
		}
		if(PlayerPrefs.GetInt("Ailes09") == 2)
		{
			PlayerPrefs.SetInt("Ailes09", 1);
		}
		if(PlayerPrefs.GetInt("Ailes10") == 2)
		{
			PlayerPrefs.SetInt("Ailes10", 1);
		}
		if(PlayerPrefs.GetInt("Ailes11") == 2)
		{
			PlayerPrefs.SetInt("Ailes11", 1);
		}
		if(PlayerPrefs.GetInt("Ailes12") == 2)
		{
			PlayerPrefs.SetInt("Ailes12", 1);
		}
	}

	/// <summary>
	/// Saves the tint now on each of the seven tintable materials by matching its texture against
	/// that part's seven slots. A material whose texture matches none of them leaves its colour key
	/// unchanged. Every part is written, not only the one being edited; because the StuffColor
	/// methods call ResetColor before tinting, in the usual flow only the edited part differs from
	/// what was already saved.
	/// </summary>
	private void UnlockColor ()
	{

		//TEXTURES TO UNLOCK
		if(wheel.mainTexture == wheelRed)
		{
			PlayerPrefs.SetInt("WheelColor", 0);
		}
		if(wheel.mainTexture == wheelBlue)
		{
			PlayerPrefs.SetInt("WheelColor", 1);
		}
		if(wheel.mainTexture == wheelPink)
		{
			PlayerPrefs.SetInt("WheelColor", 2);
		}
		if(wheel.mainTexture == wheelGreen)
		{
			PlayerPrefs.SetInt("WheelColor", 3);
		}
		if(wheel.mainTexture == wheelYellow)
		{
			PlayerPrefs.SetInt("WheelColor", 4);
		}
		if(wheel.mainTexture == wheelBlack)
		{
			PlayerPrefs.SetInt("WheelColor", 5);
		}
		if(wheel.mainTexture == wheelWhite)
		{
			PlayerPrefs.SetInt("WheelColor", 6);
		}
		// Deco, retro, light, access, bas and ailes below follow the same code table, each under
		// its own key.
		if(deco.mainTexture == decoRed)
		{
			PlayerPrefs.SetInt("DecoColor", 0);
		}
		if(deco.mainTexture == decoBlue)
		{
			PlayerPrefs.SetInt("DecoColor", 1);
		}
		if(deco.mainTexture == decoPink)
		{
			PlayerPrefs.SetInt("DecoColor", 2);
		}		
		if(deco.mainTexture == decoGreen)
		{
			PlayerPrefs.SetInt("DecoColor", 3);
		}
		if(deco.mainTexture == decoYellow)
		{
			PlayerPrefs.SetInt("DecoColor", 4);
		}
		if(deco.mainTexture == decoBlack)
		{
			PlayerPrefs.SetInt("DecoColor", 5);
		}
		if(deco.mainTexture == decoWhite)
		{
			PlayerPrefs.SetInt("DecoColor", 6);
		}
		if(retro.mainTexture == retroRed)
		{
			PlayerPrefs.SetInt("RetroColor", 0);
		}
		if(retro.mainTexture == retroBlue)
		{
			PlayerPrefs.SetInt("RetroColor", 1);
		}
		if(retro.mainTexture == retroPink)
		{
			PlayerPrefs.SetInt("RetroColor", 2);
		}
		if(retro.mainTexture == retroGreen)
		{
			PlayerPrefs.SetInt("RetroColor", 3);
		}
		if(retro.mainTexture == retroYellow)
		{
			PlayerPrefs.SetInt("RetroColor", 4);
		}
		if(retro.mainTexture == retroBlack)
		{
			PlayerPrefs.SetInt("RetroColor", 5);
		}
		if(retro.mainTexture == retroWhite)
		{
			PlayerPrefs.SetInt("RetroColor", 6);
		}
		if(light.mainTexture == lightRed)
		{
			PlayerPrefs.SetInt("CarLightColor", 0);
		}
		if(light.mainTexture == lightBlue)
		{
			PlayerPrefs.SetInt("CarLightColor", 1);
		}
		if(light.mainTexture == lightPink)
		{
			PlayerPrefs.SetInt("CarLightColor", 2);
		}
		if(light.mainTexture == lightGreen)
		{
			PlayerPrefs.SetInt("CarLightColor", 3);
		}
		if(light.mainTexture == lightYellow)
		{
			PlayerPrefs.SetInt("CarLightColor", 4);
		}
		if(light.mainTexture == lightBlack)
		{
			PlayerPrefs.SetInt("CarLightColor", 5);
		}
		if(light.mainTexture == lightWhite)
		{
			PlayerPrefs.SetInt("CarLightColor", 6);
		}
		if(access.mainTexture == accessRed)
		{
			PlayerPrefs.SetInt("AccessColor", 0);
		}
		if(access.mainTexture == accessBlue)
		{
			PlayerPrefs.SetInt("AccessColor", 1);
		}
		if(access.mainTexture == accessPink)
		{
			PlayerPrefs.SetInt("AccessColor", 2);
		}
		if(access.mainTexture == accessGreen)
		{
			PlayerPrefs.SetInt("AccessColor", 3);
		}
		if(access.mainTexture == accessYellow)
		{
			PlayerPrefs.SetInt("AccessColor", 4);
		}
		if(access.mainTexture == accessBlack)
		{
			PlayerPrefs.SetInt("AccessColor", 5);
		}
		if(access.mainTexture == accessWhite)
		{
			PlayerPrefs.SetInt("AccessColor", 6);
		}
		if(bas.mainTexture == basRed)
		{
			PlayerPrefs.SetInt("BasColor", 0);
		}
		if(bas.mainTexture == basBlue)
		{
			PlayerPrefs.SetInt("BasColor", 1);
		}
		if(bas.mainTexture == basPink)
		{
			PlayerPrefs.SetInt("BasColor", 2);
		}
		if(bas.mainTexture == basGreen)
		{
			PlayerPrefs.SetInt("BasColor", 3);
		}
		if(bas.mainTexture == basYellow)
		{
			PlayerPrefs.SetInt("BasColor", 4);
		}
		if(bas.mainTexture == basBlack)
		{
			PlayerPrefs.SetInt("BasColor", 5);
		}
		if(bas.mainTexture == basWhite)
		{
			PlayerPrefs.SetInt("BasColor", 6);
		}
		if(ailes.mainTexture == ailesRed)
		{
			PlayerPrefs.SetInt("AilesColor", 0);
		}
		if(ailes.mainTexture == ailesBlue)
		{
			PlayerPrefs.SetInt("AilesColor", 1);
		}
		if(ailes.mainTexture == ailesPink)
		{
			PlayerPrefs.SetInt("AilesColor", 2);
		}
		if(ailes.mainTexture == ailesGreen)
		{
			PlayerPrefs.SetInt("AilesColor", 3);
		}
		if(ailes.mainTexture == ailesYellow)
		{
			PlayerPrefs.SetInt("AilesColor", 4);
		}
		if(ailes.mainTexture == ailesBlack)
		{
			PlayerPrefs.SetInt("AilesColor", 5);
		}
		if(ailes.mainTexture == ailesWhite)
		{
			PlayerPrefs.SetInt("AilesColor", 6);
		}
	}

	/// <summary>
	/// Reapplies the saved tints to the seven tintable materials. The Show and StuffColor methods
	/// call it first, which undoes any tint that was previewed but not saved. A stored value
	/// outside 0 to 6 matches no case and leaves that material's current texture in place.
	/// </summary>
	private void ResetColor ()
	{

		//TEXTURES TO UNLOCK
		switch(PlayerPrefs.GetInt("WheelColor"))
		{
		case 0:
			wheel.mainTexture =  wheelRed;
			break;
		case 1:
			wheel.mainTexture =  wheelBlue;
			break;
		case 2:
			wheel.mainTexture =  wheelPink;
			break;
		case 3:
			wheel.mainTexture =  wheelGreen;
			break;
		case 4:
			wheel.mainTexture =  wheelYellow;
			break;
		case 5:
			wheel.mainTexture =  wheelBlack;
			break;
		case 6:
			wheel.mainTexture =  wheelWhite;
			break;
		}

		// Retro codes, same table as the wheel: 5, for instance, puts retroBlack back.
		switch(PlayerPrefs.GetInt("RetroColor"))
		{
		case 0:
			retro.mainTexture =  retroRed;
			break;
		case 1:
			retro.mainTexture =  retroBlue;
			break;
		case 2:
			retro.mainTexture =  retroPink;
			break;
		case 3:
			retro.mainTexture =  retroGreen;
			break;
		case 4:
			retro.mainTexture =  retroYellow;
			break;
		case 5:
			retro.mainTexture =  retroBlack;
			break;
		case 6:
			retro.mainTexture =  retroWhite;
			break;
		}


		switch(PlayerPrefs.GetInt("DecoColor"))
		{
		case 0:
			deco.mainTexture =  decoRed;
			break;
		case 1:
			deco.mainTexture =  decoBlue;
			break;
		case 2:
			deco.mainTexture =  decoPink;
			break;
		case 3:
			deco.mainTexture =  decoGreen;
			break;
		case 4:
			deco.mainTexture =  decoYellow;
			break;
		case 5:
			deco.mainTexture =  decoBlack;
			break;
		case 6:
			deco.mainTexture =  decoWhite;
			break;
		}

		// The light tint is stored under "CarLightColor", matching the prefix UnlockColor writes.
		switch(PlayerPrefs.GetInt("CarLightColor"))
		{
		case 0:
			light.mainTexture =  lightRed;
			break;
		case 1:
			light.mainTexture =  lightBlue;
			break;
		case 2:
			light.mainTexture =  lightPink;
			break;
		case 3:
			light.mainTexture =  lightGreen;
			break;
		case 4:
			light.mainTexture =  lightYellow;
			break;
		case 5:
			light.mainTexture =  lightBlack;
			break;
		case 6:
			light.mainTexture =  lightWhite;
			break;
		}

		// Access tint restore; the value comes from the last UnlockColor or StuffColor save.
		switch(PlayerPrefs.GetInt("AccessColor"))
		{
		case 0:
			access.mainTexture =  accessRed;
			break;
		case 1:
			access.mainTexture =  accessBlue;
			break;
		case 2:
			access.mainTexture =  accessPink;
			break;
		case 3:
			access.mainTexture =  accessGreen;
			break;
		case 4:
			access.mainTexture =  accessYellow;
			break;
		case 5:
			access.mainTexture =  accessBlack;
			break;
		case 6:
			access.mainTexture =  accessWhite;
			break;
		}

		switch(PlayerPrefs.GetInt("BasColor"))
		{
		case 0:
			bas.mainTexture =  basRed;
			break;
		case 1:
			bas.mainTexture =  basBlue;
			break;
		case 2:
			bas.mainTexture =  basPink;
			break;
		case 3:
			bas.mainTexture =  basGreen;
			break;
		case 4:
			bas.mainTexture =  basYellow;
			break;
		case 5:
			bas.mainTexture =  basBlack;
			break;
		case 6:
			bas.mainTexture =  basWhite;
			break;
		}

		// Ailes is the last of the seven tinted parts. Eyes, stickers, body colour and shape have
		// no tint key.
		switch(PlayerPrefs.GetInt("AilesColor"))
		{
		case 0:
			ailes.mainTexture =  ailesRed;
			break;
		case 1:
			ailes.mainTexture =  ailesBlue;
			break;
		case 2:
			ailes.mainTexture =  ailesPink;
			break;
		case 3:
			ailes.mainTexture =  ailesGreen;
			break;
		case 4:
			ailes.mainTexture =  ailesYellow;
			break;
		case 5:
			ailes.mainTexture =  ailesBlack;
			break;
		case 6:
			ailes.mainTexture =  ailesWhite;
			break;
		}
	}

	/// <summary>
	/// Colour-button handler for red, code 0. It previews red on the part chosen by the last
	/// category button and saves it only when that part's browsed item is already equipped.
	/// </summary>
	public void StuffColorRed()
	{
		
		// ResetColor runs first, so a tint that was previewed on another part but never saved is
		// undone before this one is applied.
		ResetColor();
		// buttonOrder codes here: 1 wheel, 2 retro, 3 deco, 4 light, 5 access, 6 bas, 7 ailes.
		// Shape (0), eyes (8), stickers (9), body colour (10) and the starting value -1 match no
		// case, so then only the ResetColor above takes effect.
		switch(buttonOrder)
		{
		case 1:
			// x < 0 means the Show method parked the confirm button because the browsed item is
			// equipped, so the tint goes to "WheelColor" at once. For a locked or merely owned
			// item, the tint stays a preview until Unlock saves it through UnlockColor.
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("WheelColor", 0);
			}

			// The texture is set whether or not it was saved. An unsaved tint lasts only until the
			// next ResetColor.
			wheel.mainTexture = wheelRed;
			break;
		case 2:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("RetroColor", 0);
			}
			retro.mainTexture = retroRed;
			break;
		case 3:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("DecoColor", 0);
			}
			deco.mainTexture = decoRed;
			break;
		case 4:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("CarLightColor", 0);
			}
			light.mainTexture = lightRed;
			break;
		case 5:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("AccessColor", 0);
			}
			access.mainTexture = accessRed;
			break;
		case 6:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("BasColor", 0);
			}
			bas.mainTexture = basRed;
			break;
		case 7:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("AilesColor", 0);
			}
			ailes.mainTexture = ailesRed;
			break;
		}
		
	}

	/// <summary>
	/// Same flow as StuffColorRed with code 1 and the blue textures. Example: with the retro
	/// category open on an equipped item, "RetroColor" becomes 1 and retroBlue appears at once.
	/// </summary>
	public void StuffColorBlue()	
	{
		ResetColor();
		// Only the part chosen by buttonOrder changes; the other six keep the textures ResetColor
		// just restored.
		switch(buttonOrder)
		{
		case 1:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("WheelColor", 1);
			}
			wheel.mainTexture = wheelBlue;
			break;
		case 2:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("RetroColor", 1);
			}
			retro.mainTexture = retroBlue;
			break;
		case 3:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("DecoColor", 1);
			}
			deco.mainTexture = decoBlue;
			break;
		case 4:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("CarLightColor", 1);
			}
			light.mainTexture = lightBlue;
			break;
		case 5:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("AccessColor", 1);
			}
			access.mainTexture = accessBlue;
			break;
		case 6:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("BasColor", 1);
			}
			bas.mainTexture = basBlue;
			break;
		case 7:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("AilesColor", 1);
			}
			ailes.mainTexture = ailesBlue;
			break;
		}
		
	}

	/// <summary>
	/// Same flow with code 2 and the pink textures.
	/// </summary>
	public void StuffColorPink()	
	{
		ResetColor();
		switch(buttonOrder)
		{
		case 1:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("WheelColor", 2);
			}
			wheel.mainTexture = wheelPink;
			break;
		case 2:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("RetroColor", 2);
			}
			retro.mainTexture = retroPink;
			break;
		case 3:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("DecoColor", 2);
			}
			deco.mainTexture = decoPink;
			break;
		case 4:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("CarLightColor", 2);
			}
			light.mainTexture = lightPink;
			break;
		case 5:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("AccessColor", 2);
			}
			access.mainTexture = accessPink;
			break;
		case 6:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("BasColor", 2);
			}
			bas.mainTexture = basPink;
			break;
		case 7:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("AilesColor", 2);
			}
			ailes.mainTexture = ailesPink;
			break;
		}	
	}

	/// <summary>
	/// Same flow with code 3 and the green textures.
	/// </summary>
	public void StuffColorGreen()	
	{		
		ResetColor();
		switch(buttonOrder)
		{
		case 1:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("WheelColor", 3);
			}
			wheel.mainTexture = wheelGreen;
			break;
		case 2:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("RetroColor", 3);
			}
			retro.mainTexture = retroGreen;
			break;
		case 3:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("DecoColor", 3);
			}
			deco.mainTexture = decoGreen;
			break;
		case 4:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("CarLightColor", 3);
			}
			light.mainTexture = lightGreen;
			break;
		case 5:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("AccessColor", 3);
			}
			access.mainTexture = accessGreen;
			break;
		case 6:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("BasColor", 3);
			}
			bas.mainTexture = basGreen;
			break;
		case 7:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("AilesColor", 3);
			}
			ailes.mainTexture = ailesGreen;
			break;
		}	
	}

	/// <summary>
	/// Same flow with code 4 and the yellow textures.
	/// </summary>
	public void StuffColorYellow()	
	{	
		ResetColor();
		switch(buttonOrder)
		{
		case 1:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("WheelColor", 4);
			}
			wheel.mainTexture = wheelYellow;
			break;
		case 2:
			if(buttonValid.localPosition.x < 0)
			{
			PlayerPrefs.SetInt("RetroColor", 4);
			}
			retro.mainTexture = retroYellow;
			break;
		case 3:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("DecoColor", 4);
			}
			deco.mainTexture = decoYellow;
			break;
		case 4:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("CarLightColor", 4);
			}
			light.mainTexture = lightYellow;
			break;
		case 5:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("AccessColor", 4);
			}
			access.mainTexture = accessYellow;
			break;
		case 6:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("BasColor", 4);
			}
			bas.mainTexture = basYellow;
			break;
		case 7:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("AilesColor", 4);
			}
			ailes.mainTexture = ailesYellow;
			break;
		}			
	}

	/// <summary>
	/// Same flow with code 5 and the black textures.
	/// </summary>
	public void StuffColorBlack()	
	{	
		ResetColor();
		switch(buttonOrder)
		{
		case 1:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("WheelColor", 5);
			}
			wheel.mainTexture = wheelBlack;
			break;
		case 2:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("RetroColor", 5);
			}
			retro.mainTexture = retroBlack;
			break;
		case 3:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("DecoColor", 5);
			}
			deco.mainTexture = decoBlack;
			break;
		case 4:	
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("CarLightColor", 5);
			}
			light.mainTexture = lightBlack;
			break;
		case 5:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("AccessColor", 5);
			}
			access.mainTexture = accessBlack;
			break;
		case 6:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("BasColor", 5);
			}
			bas.mainTexture = basBlack;
			break;
		case 7:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("AilesColor", 5);
			}
			ailes.mainTexture = ailesBlack;
			break;
		}
	}

	/// <summary>
	/// Same flow with code 6 and the white textures, the highest code ResetColor accepts.
	/// </summary>
	public void StuffColorWhite()	
	{	
		ResetColor();
		switch(buttonOrder)
		{
		case 1:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("WheelColor", 6);
			}
			wheel.mainTexture = wheelWhite;
			break;
		case 2:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("RetroColor", 6);
			}
			retro.mainTexture = retroWhite;
			break;
		case 3:	
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("DecoColor", 6);
			}
			deco.mainTexture = decoWhite;
			break;
		case 4:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("CarLightColor", 6);
			}
			light.mainTexture = lightWhite;
			break;
		case 5:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("AccessColor", 6);
			}
			access.mainTexture = accessWhite;
			break;
		case 6:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("BasColor", 6);
			}
			bas.mainTexture = basWhite;
			break;
		case 7:
			if(buttonValid.localPosition.x < 0)
			{
				PlayerPrefs.SetInt("AilesColor", 6);
			}
			ailes.mainTexture = ailesWhite;
			break;
		}
	}

	/// <summary>
	/// Buys or equips the browsed item. The cost comes from the price label rather than from a
	/// table, so an owned item, which the Show methods label "0", is equipped at no cost. On
	/// success every category's current index is marked 2. On failure the children of "Menu -
	/// Money" are activated and nothing is saved.
	/// </summary>
	public void Unlock ()
	{
		coins 		= PlayerPrefs.GetInt("Coins");
		// The Show methods write only digit strings here, so the parse succeeds after any Show
		// call.
		priceDisplay	= int.Parse(price.text);
		
		// Example: 2500 coins with "2000" on the label passes and leaves 500; 1500 coins fails.
		// The test is >=, so an exact balance is enough, and a "0" label always passes while the
		// balance is not negative.
		if(coins >= priceDisplay)
		{
			// Order matters. Reset clears the old equipment first. UnlockColor then saves the
			// tints still on the materials, including an unsaved preview. Only after that may
			// ResetColor run, because calling it earlier would restore the old tints and lose the
			// preview.
			Reset();
			UnlockColor();
			ResetColor();
			PlayerPrefs.SetInt("Coins", coins -priceDisplay);
			// Parking the confirm button marks the browsed item as equipped for the StuffColor
			// methods, which from then on save tints straight away.
			buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			// The label now reads "0", so a second press of Unlock parses a free equip.
			price.text = "0";
			button.sprite2D = valid;
			// Each switch marks the item at its category's current index. The browsed category got
			// that index from its Show method. The others had theirs rewritten to the equipped
			// item by the Init calls inside that Show method, so they are marked 2 again after
			// Reset cleared them.
			switch(shapeOrder)
			{
			case 0:
				PlayerPrefs.SetInt("Shape01", 2);
				break;
			case 1:		
				PlayerPrefs.SetInt("Shape02", 2);
				break;
			case 2:		
				PlayerPrefs.SetInt("Shape03", 2);
				break;
			case 3:		
				PlayerPrefs.SetInt("Shape04", 2);
				break;
			case 4:		
				PlayerPrefs.SetInt("Shape05", 2);
				break;						
			}
			// Eye indices 0 to 5 map to "Eyes01" to "Eyes06".
			switch(eyesOrder)
			{			
			case 0:		
				PlayerPrefs.SetInt("Eyes01", 2);
				break;
			case 1:		
				PlayerPrefs.SetInt("Eyes02", 2);
				break;
			case 2:		
				PlayerPrefs.SetInt("Eyes03", 2);
				break;
			case 3:	
				PlayerPrefs.SetInt("Eyes04", 2);
				break;
			case 4:		
				PlayerPrefs.SetInt("Eyes05", 2);
				break;
			case 5:		
				PlayerPrefs.SetInt("Eyes06", 2);
				break;
			}
			// Wheel indices 0 to 4 map to "Wheel01" to "Wheel05".
			switch(wheelOrder)
			{			
			case 0:		
				PlayerPrefs.SetInt("Wheel01", 2);
				break;
			case 1:		
				PlayerPrefs.SetInt("Wheel02", 2);
				break;
			case 2:		
				PlayerPrefs.SetInt("Wheel03", 2);
				break;
			case 3:	
				PlayerPrefs.SetInt("Wheel04", 2);
				break;
			case 4:		
				PlayerPrefs.SetInt("Wheel05", 2);
				break;
			case 5:		
				PlayerPrefs.SetInt("Wheel06", 2);
				break;
			}
			// Retro indices 0 to 5 map to "Retro01" to "Retro06".
			switch(retroOrder)
			{
			case 0:		
				PlayerPrefs.SetInt("Retro01", 2);
				break;
			case 1:		
				PlayerPrefs.SetInt("Retro02", 2);
				break;
			case 2:		
				PlayerPrefs.SetInt("Retro03", 2);
				break;
			case 3:	
				PlayerPrefs.SetInt("Retro04", 2);
				break;
			case 4:		
				PlayerPrefs.SetInt("Retro05", 2);
				break;
			case 5:		
				PlayerPrefs.SetInt("Retro06", 2);
				break;
			}
			// Deco indices 0 to 5 map to "Deco01" to "Deco06".
			switch(decoOrder)
			{			
			case 0:		
				PlayerPrefs.SetInt("Deco01", 2);
				break;
			case 1:		
				PlayerPrefs.SetInt("Deco02", 2);
				break;
			case 2:		
				PlayerPrefs.SetInt("Deco03", 2);
				break;
			case 3:	
				PlayerPrefs.SetInt("Deco04", 2);
				break;
			case 4:		
				PlayerPrefs.SetInt("Deco05", 2);
				break;
			case 5:		
				PlayerPrefs.SetInt("Deco06", 2);
				break;
			}
			// Sticker indices 0 to 11 map to "Stickers01" to "Stickers12", one key above the
			// index.
			switch(stickersOrder)
			{			
			case 0:		
				PlayerPrefs.SetInt("Stickers01", 2);
				break;
			case 1:		
				PlayerPrefs.SetInt("Stickers02", 2);
				break;
			case 2:		
				PlayerPrefs.SetInt("Stickers03", 2);
				break;
			case 3:	
				PlayerPrefs.SetInt("Stickers04", 2);
				break;
			case 4:		
				PlayerPrefs.SetInt("Stickers05", 2);
				break;
			case 5:		
				PlayerPrefs.SetInt("Stickers06", 2);
				break;
			case 6:
				PlayerPrefs.SetInt("Stickers07", 2);
				break;
			case 7:		
				PlayerPrefs.SetInt("Stickers08", 2);
				break;
			case 8:
				PlayerPrefs.SetInt("Stickers09", 2);
				break;
			case 9:	
				PlayerPrefs.SetInt("Stickers10", 2);
				break;
			case 10:		
				PlayerPrefs.SetInt("Stickers11", 2);
				break;
			case 11:		
				PlayerPrefs.SetInt("Stickers12", 2);
				break;
			}
			// Body colour indices 0 to 6 map to "Color01" to "Color07".
			switch(colorOrder)
			{
			case 0:		
				PlayerPrefs.SetInt("Color01", 2);
				break;
			case 1:		
				PlayerPrefs.SetInt("Color02", 2);
				break;
			case 2:		
				PlayerPrefs.SetInt("Color03", 2);
				break;
			case 3:	
				PlayerPrefs.SetInt("Color04", 2);
				break;
			case 4:		
				PlayerPrefs.SetInt("Color05", 2);
				break;
			case 5:		
				PlayerPrefs.SetInt("Color06", 2);
				break;
			case 6:		
				PlayerPrefs.SetInt("Color07", 2);
				break;
			}
			// Light indices 0 to 4 map to "CarLight01" to "CarLight05".
			switch(lightOrder)
			{
			case 0:		
				PlayerPrefs.SetInt("CarLight01", 2);
				break;
			case 1:		
				PlayerPrefs.SetInt("CarLight02", 2);
				break;
			case 2:		
				PlayerPrefs.SetInt("CarLight03", 2);
				break;
			case 3:	
				PlayerPrefs.SetInt("CarLight04", 2);
				break;
			case 4:		
				PlayerPrefs.SetInt("CarLight05", 2);
				break;
			}
			// Access indices 0 to 17 map to "Access01" to "Access18". Index 0, which shows no
			// model, is marked like any other.
			switch(accessOrder)
			{
			case 0:		
				PlayerPrefs.SetInt("Access01", 2);
				break;
			case 1:		
				PlayerPrefs.SetInt("Access02", 2);
				break;
			case 2:		
				PlayerPrefs.SetInt("Access03", 2);
				break;
			case 3:	
				PlayerPrefs.SetInt("Access04", 2);
				break;
			case 4:		
				PlayerPrefs.SetInt("Access05", 2);
				break;
			case 5:		
				PlayerPrefs.SetInt("Access06", 2);
				break;
			case 6:		
				PlayerPrefs.SetInt("Access07", 2);
				break;
			case 7:		
				PlayerPrefs.SetInt("Access08", 2);
				break;
			case 8:
				PlayerPrefs.SetInt("Access09", 2);
				break;
			case 9:	
				PlayerPrefs.SetInt("Access10", 2);
				break;
			case 10:		
				PlayerPrefs.SetInt("Access11", 2);
				break;
			case 11:		
				PlayerPrefs.SetInt("Access12", 2);
				break;
			case 12:
				PlayerPrefs.SetInt("Access13", 2);
				break;
			case 13:	
				PlayerPrefs.SetInt("Access14", 2);
				break;
			case 14:		
				PlayerPrefs.SetInt("Access15", 2);
				break;
			case 15:		
				PlayerPrefs.SetInt("Access16", 2);
				break;
			case 16:
				PlayerPrefs.SetInt("Access17", 2);
				break;
			case 17:		
				PlayerPrefs.SetInt("Access18", 2);
				break;
			}
			// Bas indices 0 to 12 map to "Bas01" to "Bas13".
			switch(basOrder)
			{
			case 0:		
				PlayerPrefs.SetInt("Bas01", 2);
				break;
			case 1:		
				PlayerPrefs.SetInt("Bas02", 2);
				break;
			case 2:		
				PlayerPrefs.SetInt("Bas03", 2);
				break;
			case 3:	
				PlayerPrefs.SetInt("Bas04", 2);
				break;
			case 4:		
				PlayerPrefs.SetInt("Bas05", 2);
				break;
			case 5:		
				PlayerPrefs.SetInt("Bas06", 2);
				break;
			case 6:		
				PlayerPrefs.SetInt("Bas07", 2);
				break;
			case 7:		
				PlayerPrefs.SetInt("Bas08", 2);
				break;
			case 8:
				PlayerPrefs.SetInt("Bas09", 2);
				break;
			case 9:	
				PlayerPrefs.SetInt("Bas10", 2);
				break;
			case 10:		
				PlayerPrefs.SetInt("Bas11", 2);
				break;
			case 11:		
				PlayerPrefs.SetInt("Bas12", 2);
				break;
			case 12:
				PlayerPrefs.SetInt("Bas13", 2);
				break;

			}
			// Ailes indices 0 to 11 map to "Ailes01" to "Ailes12".
			switch(ailesOrder)
			{
			case 0:		
				PlayerPrefs.SetInt("Ailes01", 2);
				break;
			case 1:		
				PlayerPrefs.SetInt("Ailes02", 2);
				break;
			case 2:		
				PlayerPrefs.SetInt("Ailes03", 2);
				break;
			case 3:	
				PlayerPrefs.SetInt("Ailes04", 2);
				break;
			case 4:		
				PlayerPrefs.SetInt("Ailes05", 2);
				break;
			case 5:		
				PlayerPrefs.SetInt("Ailes06", 2);
				break;
			case 6:		
				PlayerPrefs.SetInt("Ailes07", 2);
				break;
			case 7:		
				PlayerPrefs.SetInt("Ailes08", 2);
				break;
			case 8:
				PlayerPrefs.SetInt("Ailes09", 2);
				break;
			case 9:	
				PlayerPrefs.SetInt("Ailes10", 2);
				break;
			case 10:		
				PlayerPrefs.SetInt("Ailes11", 2);
				break;
			case 11:		
				PlayerPrefs.SetInt("Ailes12", 2);
				break;
			}

		}
		else
		{
			// Not enough coins: every direct child of "Menu - Money" is activated. The parent
			// itself has to be active for GameObject.Find to return it.
			GameObject money = GameObject.Find("Menu - Money");
			
			foreach ( Transform child in money.transform)
			{
				child.gameObject.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Category button for body shapes, code 0. The first press after another category only selects
	/// it and keeps the stored index. Each further press while buttonOrder is still 0 moves on by
	/// one. The preview itself is applied by ShapeShow, not here.
	/// </summary>
	public void Shape ()
	{
		// Shapes take no tint, so the colour panel parameter goes to 0.
		anim.SetInteger("ColorButton", 0);
		if(buttonOrder == 0)
		{
		// Example: index 4 becomes 5, which the wrap below turns into 0. The clamp to 0..5 keeps
		// any larger stored value at 5, so it wraps to 0 too, and lifts a negative value to 0.
		PlayerPrefs.SetInt("Shape",Mathf.Clamp(PlayerPrefs.GetInt("Shape") + 1, 0, 5));
		}
		// Set after the comparison, so switching in from another category never advances the index
		// on that first press.
		buttonOrder = 0;
		if(PlayerPrefs.GetInt("Shape") == 5)
		{
			PlayerPrefs.SetInt("Shape", 0);
		}

	}	

	/// <summary>
	/// Previews the shape at the "Shape" index. It calls every Init except InitShape, because
	/// InitShape would overwrite "Shape" with the equipped index and lose the one Shape just chose.
	/// The other Init calls undo previews left by other categories and reset their index fields for
	/// Unlock.
	/// </summary>
	public void ShapeShow()
	{
		
		InitEyes();
		InitDeco();
		InitColor();
		InitLight();
		InitBas();
		InitRetro();
		InitWheel();
		InitStickers();
		InitAiles();
		InitAccess();
		ResetColor();
		shapeOrder = PlayerPrefs.GetInt("Shape");
		// All four weights are cleared first, so only the browsed shape's blend shape is at 100
		// afterwards.
		shapeCar.SetBlendShapeWeight(0,0);
		shapeWindow.SetBlendShapeWeight(0,0);
		shapeCar.SetBlendShapeWeight(1,0);
		shapeWindow.SetBlendShapeWeight(1,0);
		shapeCar.SetBlendShapeWeight(2,0);
		shapeWindow.SetBlendShapeWeight(2,0);
		shapeCar.SetBlendShapeWeight(3,0);
		shapeWindow.SetBlendShapeWeight(3,0);
		switch(shapeOrder)
		{

		case 0:
			// Index 0 is the base body with every weight at zero. When locked it costs 1000 and
			// gets the locked sprite.
			if(PlayerPrefs.GetInt("Shape01") == 0)
			{
				
				price.text = "1000";
				button.sprite2D = nonValid;
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{			
				price.text = "0";
				button.sprite2D = valid;
			}
			// This second test decides the button position: equipped (2) parks it at -2000, while
			// locked (0) or owned (1) puts it at x = 0. The position set in the locked branch
			// above is set again here.
			if(PlayerPrefs.GetInt("Shape01") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		// Index 1 raises blend shape 0 on both meshes, and indices 2 to 4 raise blend shapes 1 to
		// 3. Prices rise by 500 per index, from 1000 to 3000.
		case 1:
			shapeCar.SetBlendShapeWeight(0,100);
			shapeWindow.SetBlendShapeWeight(0,100);
			if(PlayerPrefs.GetInt("Shape02") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "1500";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			
			if(PlayerPrefs.GetInt("Shape02") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		// Index 2: blend shape 1, price 2000.
		case 2:
			shapeCar.SetBlendShapeWeight(1,100);
			shapeWindow.SetBlendShapeWeight(1,100);
			if(PlayerPrefs.GetInt("Shape03") == 0)
			{
				price.text = "2000";
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Shape03") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		// Index 3: blend shape 2, price 2500.
		case 3:
			shapeCar.SetBlendShapeWeight(2,100);
			shapeWindow.SetBlendShapeWeight(2,100);
			if(PlayerPrefs.GetInt("Shape04") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "2500";

			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Shape04") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;	

		// Index 4: blend shape 3, price 3000, the last before Shape wraps to 0.
		case 4:
			shapeCar.SetBlendShapeWeight(3,100);
			shapeWindow .SetBlendShapeWeight(3,100);
			if(PlayerPrefs.GetInt("Shape05") == 0)
			{
				price.text = "3000";
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Shape05") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		}




	}

	/// <summary>
	/// Applies the equipped shape and rewrites the "Shape" index to match it. That discards the
	/// browsing position. shapeOrder is read after the rewrite, so Unlock marks the equipped shape,
	/// not the one last browsed. If several shapes were marked 2, the highest-numbered one wins,
	/// because later checks overwrite earlier ones.
	/// It also leaves both blend shapes set.
	/// </summary>
	private void InitShape ()
	{
		// The weights are cleared first because the checks below only ever raise weights to 100.
		shapeCar.SetBlendShapeWeight(0,0);
		shapeWindow .SetBlendShapeWeight(0,0);
		shapeCar.SetBlendShapeWeight(1,0);
		shapeWindow .SetBlendShapeWeight(1,0);
		shapeCar.SetBlendShapeWeight(2,0);
		shapeWindow .SetBlendShapeWeight(2,0);
		shapeCar.SetBlendShapeWeight(3,0);
		shapeWindow .SetBlendShapeWeight(3,0);
		// Shape01 sets no weight, since the base body is all zeros; it only records index 0.
		if(PlayerPrefs.GetInt("Shape01") == 2)
		{
			PlayerPrefs.SetInt("Shape", 0);
		}
		if(PlayerPrefs.GetInt("Shape02") == 2)
		{
			shapeCar.SetBlendShapeWeight(0,100);
			shapeWindow .SetBlendShapeWeight(0,100);
			PlayerPrefs.SetInt("Shape", 1);
		}
		if(PlayerPrefs.GetInt("Shape03") == 2)
		{
			shapeCar.SetBlendShapeWeight(1,100);
			shapeWindow .SetBlendShapeWeight(1,100);
			PlayerPrefs.SetInt("Shape", 2);
		}
		if(PlayerPrefs.GetInt("Shape04") == 2)
		{
			shapeCar.SetBlendShapeWeight(2,100);
			shapeWindow .SetBlendShapeWeight(2,100);
			PlayerPrefs.SetInt("Shape", 3);
		}
		if(PlayerPrefs.GetInt("Shape05") == 2)
		{
			shapeCar.SetBlendShapeWeight(3,100);
			shapeWindow .SetBlendShapeWeight(3,100);
			PlayerPrefs.SetInt("Shape", 4);
		}
		shapeOrder = PlayerPrefs.GetInt("Shape");
	}

	/// <summary>
	/// Category button for eyes, code 8. Indices run from 0 to 5, and a step to 6 wraps to 0. Eyes
	/// take no tint, so the colour panel parameter goes to 0.
	/// </summary>
	public void Eyes ()
	{
		anim.SetInteger("ColorButton", 0);
		if(buttonOrder == 8)
		{
		// Example: index 5 becomes 6 and is wrapped to 0 below. The clamp caps larger stored
		// values at 6 for the same wrap.
		PlayerPrefs.SetInt("Eyes",Mathf.Clamp(PlayerPrefs.GetInt("Eyes") + 1, 0, 6));
		}
		buttonOrder = 8;
		if(PlayerPrefs.GetInt("Eyes") == 6)
		{
			PlayerPrefs.SetInt("Eyes", 0);
		}
		
	}

	/// <summary>
	/// Previews the eye texture at the "Eyes" index. It calls every Init except InitEyes, so the
	/// browsed index survives. The first five eyes cost 600 and the sixth costs 1000.
	/// </summary>
	public void EyesShow()
	{
		
		InitShape();
		InitDeco();
		InitColor();
		InitLight();
		InitBas();
		InitRetro();
		InitWheel();
		InitStickers();
		InitAiles();
		InitAccess();
		ResetColor();
		eyesOrder = PlayerPrefs.GetInt("Eyes");
		switch(eyesOrder)
		{

		case 0:
			// The texture is swapped on the shared material, so the preview appears at once.
			// Another category's Show reverts it through InitEyes only when some eyes item is
			// equipped; with none at 2, this preview stays on.
			eyes.mainTexture= eyes01;
			if(PlayerPrefs.GetInt("Eyes01") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "600";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			// Same two-step button logic as the shape cases: the equipped state alone moves the
			// button off-screen.
			if(PlayerPrefs.GetInt("Eyes01") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 1:
			eyes.mainTexture= eyes02;
			if(PlayerPrefs.GetInt("Eyes02") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "600";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Eyes02") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 2:
			eyes.mainTexture= eyes03;
			if(PlayerPrefs.GetInt("Eyes03") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "600";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Eyes03") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			
			break;


		case 3:
			eyes.mainTexture= eyes04;
			if(PlayerPrefs.GetInt("Eyes04") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "600";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Eyes04") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 4:
			eyes.mainTexture= eyes05;
			if(PlayerPrefs.GetInt("Eyes05") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "600";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Eyes05") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 5:
			// The sixth eyes item is the only one priced at 1000.
			eyes.mainTexture= eyes06;
			if(PlayerPrefs.GetInt("Eyes06") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "1000";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Eyes06") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			
			break;

		}
	}

	/// <summary>
	/// Puts the equipped eye texture on the material and rewrites "Eyes" to its index. With no key
	/// at 2, the texture and the stored index are left as they are, and eyesOrder takes whatever
	/// "Eyes" already holds.
	/// </summary>
	private void InitEyes ()
	{
		// Checks run from 01 upward, so if several keys were 2, the highest index would win both
		// the texture and the stored index.
		if(PlayerPrefs.GetInt("Eyes01") == 2)
		{
			eyes.mainTexture= eyes01;
			PlayerPrefs.SetInt("Eyes", 0);
		}
		if(PlayerPrefs.GetInt("Eyes02") == 2)
		{
			eyes.mainTexture= eyes02;
			PlayerPrefs.SetInt("Eyes", 1);
		}
		if(PlayerPrefs.GetInt("Eyes03") == 2)
		{
			eyes.mainTexture= eyes03;
			PlayerPrefs.SetInt("Eyes", 2);
		}
		if(PlayerPrefs.GetInt("Eyes04") == 2)
		{
			eyes.mainTexture= eyes04;
			PlayerPrefs.SetInt("Eyes", 3);
		}
		if(PlayerPrefs.GetInt("Eyes05") == 2)
		{
			eyes.mainTexture= eyes05;
			PlayerPrefs.SetInt("Eyes", 4);
		}
		if(PlayerPrefs.GetInt("Eyes06") == 2)
		{
			eyes.mainTexture= eyes06;
			PlayerPrefs.SetInt("Eyes", 5);
		}
		eyesOrder = PlayerPrefs.GetInt("Eyes");
	}

	/// <summary>
	/// Category button for wheels, code 1. Wheels take a tint, so the animator is enabled and
	/// ColorButton set to 1. Indices run from 0 to 4, and a step to 5 wraps to 0.
	/// </summary>
	public void Wheel ()
	{
		anim.enabled = true;
		anim.SetInteger("ColorButton", 1);
		if(buttonOrder == 1)
		{
		PlayerPrefs.SetInt ("Wheel", Mathf.Clamp(PlayerPrefs.GetInt("Wheel") + 1, 0, 5));
		}
		buttonOrder = 1;
		if(PlayerPrefs.GetInt("Wheel") == 5)
		{
			PlayerPrefs.SetInt("Wheel", 0);
		}
	}

	/// <summary>
	/// Previews the wheel model at the "Wheel" index. It calls every Init except InitWheel, so
	/// "Wheel" keeps the browsed index. Prices run from 1000 to 3000 in steps of 500.
	/// </summary>
	public void WheelShow()
	{
		InitShape();
		InitEyes();
		InitDeco();
		InitColor();
		InitLight();
		InitBas();
		InitRetro();
		InitStickers();
		InitAiles();
		InitAccess();
		ResetColor();
		wheelOrder = PlayerPrefs.GetInt("Wheel");
		// All five models are switched off so the case below leaves only the browsed one on; an
		// index outside 0 to 4 shows no wheel.
		wheel01.enabled = false;
		wheel02.enabled = false;
		wheel03.enabled = false;
		wheel04.enabled = false;
		wheel05.enabled = false;
		switch(wheelOrder)
		{	
		case 0:
			wheel01.enabled = true;
			if(PlayerPrefs.GetInt("Wheel01") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "1000";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			// Equipped wheels park the button. Locked or owned wheels keep it at x = 0, which also
			// tells the StuffColor methods not to save a tint yet.
			if(PlayerPrefs.GetInt("Wheel01") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);	
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 1:
			wheel02.enabled = true;
			if(PlayerPrefs.GetInt("Wheel02") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "1500";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Wheel02") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);	
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 2:
			wheel03.enabled = true;
			if(PlayerPrefs.GetInt("Wheel03") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "2000";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Wheel03") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);	
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		case 3:
			wheel04.enabled = true;
			if(PlayerPrefs.GetInt("Wheel04") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "2500";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Wheel04") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);	
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}	
			break;
		
		case 4:
			wheel05.enabled = true;
			if(PlayerPrefs.GetInt("Wheel05") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "3000";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Wheel05") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);	
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		}
	}

	/// <summary>
	/// Shows only the equipped wheel model. If no wheel key is 2, all five stay off and "Wheel"
	/// keeps its old value.
	/// </summary>
	private void InitWheel ()
	{
		wheel01.enabled = false;
		wheel02.enabled = false;
		wheel03.enabled = false;
		wheel04.enabled = false;
		wheel05.enabled = false;
		// Renderers are only turned on as the checks proceed, so several keys at 2 would leave
		// several models on, while "Wheel" records the highest match.
		if(PlayerPrefs.GetInt("Wheel01") == 2)
		{
			wheel01.enabled = true;
			PlayerPrefs.SetInt("Wheel", 0);
		}
		if(PlayerPrefs.GetInt("Wheel02") == 2)
		{	
			wheel02.enabled = true;
			PlayerPrefs.SetInt("Wheel", 1);
		}
		if(PlayerPrefs.GetInt("Wheel03") == 2)
		{
			wheel03.enabled = true;
			PlayerPrefs.SetInt("Wheel", 2);
		}
		if(PlayerPrefs.GetInt("Wheel04") == 2)
		{
			wheel04.enabled = true;
			PlayerPrefs.SetInt("Wheel", 3);
		}
		if(PlayerPrefs.GetInt("Wheel05") == 2)
		{
			wheel05.enabled = true;
			PlayerPrefs.SetInt("Wheel", 4);
		}
		wheelOrder = PlayerPrefs.GetInt("Wheel");
	}

	/// <summary>
	/// Category button for retro, code 2, always tintable. Indices run from 0 to 5, and a step to 6
	/// wraps to 0.
	/// </summary>
	public void Retro ()
	{
		anim.enabled = true;
		anim.SetInteger("ColorButton", 1);
		if(buttonOrder == 2)
		{
		PlayerPrefs.SetInt ("Retro", Mathf.Clamp(PlayerPrefs.GetInt("Retro") + 1, 0, 6));
		}
		buttonOrder = 2;
		if(PlayerPrefs.GetInt("Retro") == 6)
		{
			PlayerPrefs.SetInt("Retro", 0);
		}
	}

	/// <summary>
	/// Previews the retro model at the "Retro" index, calling every Init except InitRetro. Prices
	/// are 500, 700, 900, 1000, 1500 and 2000 for indices 0 to 5.
	/// </summary>
	public void RetroShow()
	{
		InitShape();
		InitEyes();
		InitDeco();
		InitColor();
		InitLight();
		InitBas();
		InitWheel();
		InitStickers();
		InitAiles();
		InitAccess();
		ResetColor();
		retroOrder = PlayerPrefs.GetInt("Retro");
		// All six retro models are cleared before the browsed one is enabled.
		retro01.enabled = false;	
		retro02.enabled = false;	
		retro03.enabled = false;
		retro04.enabled = false;
		retro05.enabled = false;
		retro06.enabled = false;
		switch(retroOrder)
		{	
		case 0:
			retro01.enabled = true;
			if(PlayerPrefs.GetInt("Retro01") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "500";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Retro01") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		case 1:
			retro02.enabled = true;
			if(PlayerPrefs.GetInt("Retro02") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "700";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Retro02") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		case 2:
			retro03.enabled = true;
			if(PlayerPrefs.GetInt("Retro03") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "900";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Retro03") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		case 3:
			retro04.enabled = true;
			if(PlayerPrefs.GetInt("Retro04") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "1000";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Retro04") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		case 4:
			retro05.enabled = true;
			if(PlayerPrefs.GetInt("Retro05") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "1500";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Retro05") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		// Index 5 is the last retro option; a further press wraps to 0.
		case 5:
			retro06.enabled = true;
			if(PlayerPrefs.GetInt("Retro06") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "2000";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Retro06") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		}
	}

	/// <summary>
	/// Shows only the equipped retro model and rewrites "Retro". With none at 2, every retro model
	/// stays off.
	/// </summary>
	private void InitRetro ()
	{
		retro01.enabled = false;	
		retro02.enabled = false;	
		retro03.enabled = false;
		retro04.enabled = false;
		retro05.enabled = false;
		retro06.enabled = false;
		if(PlayerPrefs.GetInt("Retro01") == 2)
		{
			retro01.enabled = true;
			PlayerPrefs.SetInt("Retro", 0);
		}
		if(PlayerPrefs.GetInt("Retro02") == 2)
		{	
			retro02.enabled = true;
			PlayerPrefs.SetInt("Retro", 1);
		}
		if(PlayerPrefs.GetInt("Retro03") == 2)
		{
			retro03.enabled = true;
			PlayerPrefs.SetInt("Retro", 2);
		}
		if(PlayerPrefs.GetInt("Retro04") == 2)
		{
			retro04.enabled = true;
			PlayerPrefs.SetInt("Retro", 3);
		}
		if(PlayerPrefs.GetInt("Retro05") == 2)
		{
			retro05.enabled = true;
			PlayerPrefs.SetInt("Retro", 4);
		}
		if(PlayerPrefs.GetInt("Retro06") == 2)
		{
			retro06.enabled = true;
			PlayerPrefs.SetInt("Retro", 5);
		}
		retroOrder = PlayerPrefs.GetInt("Retro");
	}

	/// <summary>
	/// Category button for deco, code 3. Index 0 takes no tint, so it gets ColorButton 0; other
	/// indices enable the animator and set 1. The test runs after the wrap, so a press that wraps 5
	/// to 0 sets 0.
	/// </summary>
	public void Deco ()
	{		
		if(buttonOrder == 3)
		{
		PlayerPrefs.SetInt("Deco",Mathf.Clamp(PlayerPrefs.GetInt("Deco") + 1, 0, 6));
		}
		buttonOrder = 3;
		if(PlayerPrefs.GetInt("Deco") == 6)
		{
			PlayerPrefs.SetInt("Deco", 0);
		}		
		if(PlayerPrefs.GetInt("Deco") != 0)
		{
			anim.enabled = true;
			anim.SetInteger("ColorButton", 1);
		}
		else
		{
			anim.SetInteger("ColorButton", 0);
		}
	}

	/// <summary>
	/// Previews the deco option at the "Deco" index, calling every Init except InitDeco. deco01 is
	/// on for every option, and the option's own renderer is added for indices 1 to 5. All six
	/// options cost 800.
	/// </summary>
	public void DecoShow()
	{
		InitShape();
		InitEyes();
		InitColor();
		InitLight();
		InitBas();
		InitRetro();
		InitWheel();
		InitStickers();
		InitAiles();
		InitAccess();
		ResetColor();
		decoOrder = PlayerPrefs.GetInt("Deco");
		// deco01 starts enabled, unlike the first renderer of the other groups, because every deco
		// option includes it.
		deco01.enabled = true;
		deco02.enabled = false;
		deco03.enabled = false;
		deco04.enabled = false;
		deco05.enabled = false;
		deco06.enabled = false;

		switch(decoOrder)
		{
		case 0:
			// Index 0 re-enables deco01, which is already on, so its model is deco01 alone.
			deco01.enabled = true;
			if(PlayerPrefs.GetInt("Deco01") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Deco01") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		case 1:	
			deco02.enabled = true;
			if(PlayerPrefs.GetInt("Deco02") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Deco02") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		case 2:		
			deco03.enabled = true;
			if(PlayerPrefs.GetInt("Deco03") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Deco03") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		case 3:			
			deco04.enabled = true;
			if(PlayerPrefs.GetInt("Deco04") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Deco04") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		case 4:			
			deco05.enabled = true;
			if(PlayerPrefs.GetInt("Deco05") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Deco05") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 5:			
			deco06.enabled = true;
			if(PlayerPrefs.GetInt("Deco06") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Deco06") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		}
	}

	/// <summary>
	/// Keeps deco01 on in every case and adds the equipped option's renderer. With no deco key at
	/// 2, only deco01 shows and "Deco" keeps its old value.
	/// </summary>
	private void InitDeco ()
	{
		deco01.enabled = true;
		deco02.enabled = false;
		deco03.enabled = false;
		deco04.enabled = false;
		deco05.enabled = false;
		deco06.enabled = false;
		if(PlayerPrefs.GetInt("Deco01") == 2)
		{
			deco01.enabled = true;
			PlayerPrefs.SetInt("Deco", 0);
		}
		// Each later match turns deco01 on again even though it never goes off; the renderer set
		// for option 1 is deco01 plus deco02.
		if(PlayerPrefs.GetInt("Deco02") == 2)
		{	
			deco02.enabled = true;
			deco01.enabled = true;
			PlayerPrefs.SetInt("Deco", 1);
		}
		if(PlayerPrefs.GetInt("Deco03") == 2)
		{
			deco03.enabled = true;
			deco01.enabled = true;
			PlayerPrefs.SetInt("Deco", 2);
		}
		if(PlayerPrefs.GetInt("Deco04") == 2)
		{
			deco04.enabled = true;
			deco01.enabled = true;
			PlayerPrefs.SetInt("Deco", 3);
		}
		if(PlayerPrefs.GetInt("Deco05") == 2)
		{
			deco05.enabled = true;
			deco01.enabled = true;
			PlayerPrefs.SetInt("Deco", 4);
		}
		if(PlayerPrefs.GetInt("Deco06") == 2)
		{
			deco06.enabled = true;
			deco01.enabled = true;
			PlayerPrefs.SetInt("Deco", 5);
		}
		decoOrder = PlayerPrefs.GetInt("Deco");
	}

	/// <summary>
	/// Category button for stickers, code 9. Stickers take no tint, so the panel gets 0. Indices
	/// run from 0 to 11, and a step to 12 wraps to 0.
	/// </summary>
	public void Stickers ()
	{
		anim.SetInteger("ColorButton", 0);
		if(buttonOrder == 9)
		{
		PlayerPrefs.SetInt("Stickers",Mathf.Clamp(PlayerPrefs.GetInt("Stickers") + 1, 0, 12));
		}
		buttonOrder = 9;
		if(PlayerPrefs.GetInt("Stickers") == 12)
		{
			PlayerPrefs.SetInt("Stickers", 0);
		}
		
	}

	/// <summary>
	/// Previews the sticker texture at the "Stickers" index, calling every Init except
	/// InitStickers. All twelve stickers cost 800.
	/// </summary>
	public void StickersShow()
	{

		InitShape();
		InitEyes();
		InitDeco();
		InitColor();
		InitLight();
		InitBas();
		InitRetro();
		InitWheel();
		InitAiles();
		InitAccess();
		ResetColor();
		stickersOrder = PlayerPrefs.GetInt("Stickers");
		switch(stickersOrder)
		{
		case 0:
			// Like the eyes, the preview stays on the shared material after leaving the category
			// unless some sticker is equipped for InitStickers to restore.
			stickers.mainTexture= stickers01;
			if(PlayerPrefs.GetInt("Stickers01") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Stickers01") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		case 1:
			stickers.mainTexture= stickers02;
			if(PlayerPrefs.GetInt("Stickers02") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Stickers02") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		case 2:
			stickers.mainTexture= stickers03;
			if(PlayerPrefs.GetInt("Stickers03") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Stickers03") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		case 3:
			stickers.mainTexture= stickers04;
			if(PlayerPrefs.GetInt("Stickers04") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Stickers04") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		case 4:
			stickers.mainTexture= stickers05;
			if(PlayerPrefs.GetInt("Stickers05") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Stickers05") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		case 5:
			stickers.mainTexture= stickers06;
			if(PlayerPrefs.GetInt("Stickers06") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Stickers06") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		case 6:
			stickers.mainTexture= stickers07;
			if(PlayerPrefs.GetInt("Stickers07") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Stickers07") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		case 7:
			stickers.mainTexture= stickers08;
			if(PlayerPrefs.GetInt("Stickers08") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Stickers08") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		case 8:
			stickers.mainTexture= stickers09;
			if(PlayerPrefs.GetInt("Stickers09") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Stickers09") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		case 9:
			stickers.mainTexture= stickers10;
			if(PlayerPrefs.GetInt("Stickers10") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Stickers10") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		case 10:
			stickers.mainTexture= stickers11;
			if(PlayerPrefs.GetInt("Stickers11") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Stickers11") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		case 11:
			stickers.mainTexture= stickers12;
			if(PlayerPrefs.GetInt("Stickers12") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Stickers12") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		}
	}

	/// <summary>
	/// Puts the equipped sticker texture on the material and rewrites "Stickers". With none at 2,
	/// nothing changes and stickersOrder reads the stored index.
	/// </summary>
	private void InitStickers ()
	{
		if(PlayerPrefs.GetInt("Stickers01") == 2)
		{
			stickers.mainTexture= stickers01;
			PlayerPrefs.SetInt("Stickers", 0);
		}
		if(PlayerPrefs.GetInt("Stickers02") == 2)
		{
			stickers.mainTexture= stickers02;
			PlayerPrefs.SetInt("Stickers", 1);
		}
		if(PlayerPrefs.GetInt("Stickers03") == 2)
		{
			stickers.mainTexture= stickers03;
			PlayerPrefs.SetInt("Stickers", 2);
		}
		if(PlayerPrefs.GetInt("Stickers04") == 2)
		{
			stickers.mainTexture= stickers04;
			PlayerPrefs.SetInt("Stickers", 3);
		}
		if(PlayerPrefs.GetInt("Stickers05") == 2)
		{
			stickers.mainTexture= stickers05;
			PlayerPrefs.SetInt("Stickers", 4);
		}
		if(PlayerPrefs.GetInt("Stickers06") == 2)
		{
			stickers.mainTexture= stickers06;
			PlayerPrefs.SetInt("Stickers", 5);
		}
		if(PlayerPrefs.GetInt("Stickers07") == 2)
		{
			stickers.mainTexture= stickers07;
			PlayerPrefs.SetInt("Stickers", 6);
		}
		if(PlayerPrefs.GetInt("Stickers08") == 2)
		{
			stickers.mainTexture= stickers08;
			PlayerPrefs.SetInt("Stickers", 7);
		}
		if(PlayerPrefs.GetInt("Stickers09") == 2)
		{
			stickers.mainTexture= stickers09;
			PlayerPrefs.SetInt("Stickers", 8);
		}
		if(PlayerPrefs.GetInt("Stickers10") == 2)
		{
			stickers.mainTexture= stickers10;
			PlayerPrefs.SetInt("Stickers", 9);
		}
		if(PlayerPrefs.GetInt("Stickers11") == 2)
		{
			stickers.mainTexture= stickers11;
			PlayerPrefs.SetInt("Stickers", 10);
		}
		if(PlayerPrefs.GetInt("Stickers12") == 2)
		{
			stickers.mainTexture= stickers12;
			PlayerPrefs.SetInt("Stickers", 11);
		}
		stickersOrder = PlayerPrefs.GetInt("Stickers");
	}

	/// <summary>
	/// Category button for body colour, code 10. The paint is an item rather than a tint, so the
	/// panel gets 0. Indices run from 0 to 6, and a step to 7 wraps to 0.
	/// </summary>
	public void Color ()
	{
		anim.SetInteger("ColorButton", 0);
		if(buttonOrder == 10)
		{
		PlayerPrefs.SetInt("Color",Mathf.Clamp(PlayerPrefs.GetInt("Color") + 1, 0, 7));
		}
		buttonOrder = 10;
		if(PlayerPrefs.GetInt("Color") == 7)
		{
			PlayerPrefs.SetInt("Color", 0);
		}	
	}

	/// <summary>
	/// Previews the paint texture at the "Color" index, calling every Init except InitColor. All
	/// seven paints cost 800.
	/// </summary>
	public void ColorShow()
	{
		InitShape();
		InitEyes();
		InitDeco();
		InitLight();
		InitBas();
		InitRetro();
		InitWheel();
		InitStickers();
		InitAiles();
		InitAccess();
		ResetColor();
		colorOrder = PlayerPrefs.GetInt("Color");
		switch(colorOrder)
		{
		case 0:
			color.mainTexture= color01;
			if(PlayerPrefs.GetInt("Color01") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Color01") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		case 1:
			color.mainTexture= color02;
			if(PlayerPrefs.GetInt("Color02") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Color02") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		case 2:
			color.mainTexture= color03;
			if(PlayerPrefs.GetInt("Color03") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Color03") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		case 3:
			color.mainTexture= color04;
			if(PlayerPrefs.GetInt("Color04") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Color04") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		case 4:
			color.mainTexture= color05;
			if(PlayerPrefs.GetInt("Color05") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Color05") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		case 5:
			color.mainTexture= color06;
			if(PlayerPrefs.GetInt("Color06") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Color06") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		case 6:
			color.mainTexture= color07;
			if(PlayerPrefs.GetInt("Color07") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "800";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Color07") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		}
	}

	/// <summary>
	/// Puts the equipped paint texture on the body material and rewrites "Color". With none at 2,
	/// the texture stays as it is.
	/// </summary>
	private void InitColor ()
	{
		if(PlayerPrefs.GetInt("Color01") == 2)
		{
			color.mainTexture= color01;
			PlayerPrefs.SetInt("Color", 0);
		}
		if(PlayerPrefs.GetInt("Color02") == 2)
		{
			color.mainTexture= color02;
			PlayerPrefs.SetInt("Color", 1);
		}
		if(PlayerPrefs.GetInt("Color03") == 2)
		{
			color.mainTexture= color03;
			PlayerPrefs.SetInt("Color", 2);
		}
		if(PlayerPrefs.GetInt("Color04") == 2)
		{
			color.mainTexture= color04;
			PlayerPrefs.SetInt("Color", 3);
		}
		if(PlayerPrefs.GetInt("Color05") == 2)
		{
			color.mainTexture= color05;
			PlayerPrefs.SetInt("Color", 4);
		}
		if(PlayerPrefs.GetInt("Color06") == 2)
		{
			color.mainTexture= color06;
			PlayerPrefs.SetInt("Color", 5);
		}
		if(PlayerPrefs.GetInt("Color07") == 2)
		{
			color.mainTexture= color07;
			PlayerPrefs.SetInt("Color", 6);
		}
		colorOrder = PlayerPrefs.GetInt("Color");
	}
	
	/// <summary>
	/// Category button for lights, code 4, always tintable. Its index key is "CarLight". Indices
	/// run from 0 to 4, and a step to 5 wraps to 0.
	/// </summary>
	public void Light ()
	{
		anim.enabled = true;
		anim.SetInteger("ColorButton", 1);
		if(buttonOrder == 4)
		{
		PlayerPrefs.SetInt ("CarLight", Mathf.Clamp(PlayerPrefs.GetInt("CarLight") + 1, 0, 5));
		}
		buttonOrder = 4;
		if(PlayerPrefs.GetInt("CarLight") == 5)
		{
			PlayerPrefs.SetInt("CarLight", 0);
		}
	}

	/// <summary>
	/// Previews the light model at the "CarLight" index, calling every Init except InitLight.
	/// Prices are 600, 900, 1250, 1500 and 2000 for indices 0 to 4.
	/// </summary>
	public void LightShow()
	{
		InitShape();
		InitEyes();
		InitDeco();
		InitColor();
		InitBas();
		InitRetro();
		InitWheel();
		InitStickers();
		InitAiles();
		InitAccess();
		ResetColor();
		lightOrder = PlayerPrefs.GetInt("CarLight");
		// All five light models are cleared before the browsed one is enabled.
		light01.enabled = false;
		light02.enabled = false;
		light03.enabled = false;
		light04.enabled = false;
		light05.enabled = false;
		switch(lightOrder)
		{	
		case 0:
			light01.enabled = true;
			if(PlayerPrefs.GetInt("CarLight01") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "600";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("CarLight01") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		case 1:
			light02.enabled = true;
			if(PlayerPrefs.GetInt("CarLight02") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "900";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("CarLight02") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		case 2:
			light03.enabled = true;
			if(PlayerPrefs.GetInt("CarLight03") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "1250";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("CarLight03") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 3:
			light04.enabled = true;
			if(PlayerPrefs.GetInt("CarLight04") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "1500";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("CarLight04") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		case 4:
			light05.enabled = true;
			if(PlayerPrefs.GetInt("CarLight05") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "2000";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("CarLight05") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		}
	}

	/// <summary>
	/// Shows only the equipped light renderer and rewrites "CarLight" to its index.
	/// </summary>
	private void InitLight ()
	{
		light01.enabled = false;
		light02.enabled = false;
		light03.enabled = false;
		light04.enabled = false;
		light05.enabled = false;
		// Checks run from 01 upward, so with several keys at 2 the highest index is recorded while
		// every matching renderer stays on.
		if(PlayerPrefs.GetInt("CarLight01") == 2)
		{
			light01.enabled = true;
			PlayerPrefs.SetInt("CarLight", 0);
		}
		if(PlayerPrefs.GetInt("CarLight02") == 2)
		{	
			light02.enabled = true;
			PlayerPrefs.SetInt("CarLight", 1);
		}
		if(PlayerPrefs.GetInt("CarLight03") == 2)
		{
			light03.enabled = true;
			PlayerPrefs.SetInt("CarLight", 2);
		}
		if(PlayerPrefs.GetInt("CarLight04") == 2)
		{
			light04.enabled = true;
			PlayerPrefs.SetInt("CarLight", 3);
		}
		if(PlayerPrefs.GetInt("CarLight05") == 2)
		{
			light05.enabled = true;
			PlayerPrefs.SetInt("CarLight", 4);
		}
		lightOrder = PlayerPrefs.GetInt("CarLight");
	}

	/// <summary>
	/// Category button for accessories, code 5. Indices run from 0 to 17, and a step to 18 wraps to
	/// 0. Options 0 and 3 get ColorButton 0; every other option enables the animator and sets 1.
	/// The test uses the value after wrapping.
	/// </summary>
	public void Access ()
	{
		if(buttonOrder == 5)
		{
		PlayerPrefs.SetInt ("Access", Mathf.Clamp(PlayerPrefs.GetInt("Access")+ 1, 0, 18));
		}
		buttonOrder = 5;
		if(PlayerPrefs.GetInt("Access") == 18)
		{
			PlayerPrefs.SetInt("Access", 0);
		}
		if(PlayerPrefs.GetInt("Access") != 0 && PlayerPrefs.GetInt("Access") != 3)
		{
			anim.enabled = true;
			anim.SetInteger("ColorButton", 1);
		}
		else
		{
			anim.SetInteger("ColorButton", 0);
		}
	}


	/// <summary>
	/// Previews the accessory option at the "Access" index, calling every Init except InitAccess.
	/// Prices are 1000 and 1500, then 1750 rising by 250 per option to 5500 at index 17.
	/// </summary>
	public void AccessShow()
	{
		InitShape();
		InitEyes();
		InitDeco();
		InitColor();
		InitLight();
		InitBas();
		InitRetro();
		InitWheel();
		InitStickers();
		InitAiles();
		ResetColor();
		accessOrder = PlayerPrefs.GetInt("Access");
		// All six renderers are cleared, so each case below shows exactly its own set.
		access01.enabled = false;
		access02.enabled = false;
		access03.enabled = false;
		access04.enabled = false;
		access05.enabled = false;
		access06.enabled = false;
		switch(accessOrder)
		{	
		case 0:
			// Index 0 has no model, so only the price and the button are updated.
			if(PlayerPrefs.GetInt("Access01") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "1000";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Access01") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		case 1:
			// Options 1 to 6 show one renderer each, access01 to access06, one step below the key
			// number.
			access01.enabled = true;
			if(PlayerPrefs.GetInt("Access02") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "1500";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Access02") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		case 2:
			access02.enabled = true;
			if(PlayerPrefs.GetInt("Access03") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "1750";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Access03") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 3:
			access03.enabled = true;
			if(PlayerPrefs.GetInt("Access04") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "2000";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Access04") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		case 4:
			access04.enabled = true;
			if(PlayerPrefs.GetInt("Access05") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "2250";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Access05") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		case 5:
			access05.enabled = true;
			if(PlayerPrefs.GetInt("Access06") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "2500";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Access06") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		case 6:
			access06.enabled = true;
			if(PlayerPrefs.GetInt("Access07") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "2750";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Access07") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		case 7:
			// Example: option 7 shows access01 and access02 together; options 7 to 14 are pairs.
			access01.enabled = true;
			access02.enabled = true;
			if(PlayerPrefs.GetInt("Access08") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "3000";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Access08") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 8:
			access01.enabled = true;
			access04.enabled = true;
			if(PlayerPrefs.GetInt("Access09") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "3250";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Access09") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 9:
			access01.enabled = true;
			access06.enabled = true;
			if(PlayerPrefs.GetInt("Access10") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "3500";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Access10") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 10:
			access02.enabled = true;
			access06.enabled = true;
			if(PlayerPrefs.GetInt("Access11") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "3750";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Access11") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		case 11:
			access04.enabled = true;
			access02.enabled = true;
			if(PlayerPrefs.GetInt("Access12") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "4000";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Access12") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 12:
			access03.enabled = true;
			access06.enabled = true;
			if(PlayerPrefs.GetInt("Access13") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "4250";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Access13") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 13:
			access04.enabled = true;
			access06.enabled = true;
			if(PlayerPrefs.GetInt("Access14") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "4500";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Access14") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		case 14:
			access05.enabled = true;
			access06.enabled = true;
			if(PlayerPrefs.GetInt("Access15") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "4750";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Access15") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		case 15:
			// Options 15 and 16 are triples; both contain access01 and access02.
			access01.enabled = true;
			access02.enabled = true;
			access04.enabled = true;
			if(PlayerPrefs.GetInt("Access16") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "5000";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Access16") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		case 16:
			access01.enabled = true;
			access02.enabled = true;
			access06.enabled = true;
			if(PlayerPrefs.GetInt("Access17") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "5250";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Access17") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		case 17:
			// Index 17 is the largest set, four renderers at once.
			access01.enabled = true;
			access02.enabled = true;
			access04.enabled = true;
			access06.enabled = true;
			if(PlayerPrefs.GetInt("Access18") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "5500";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Access18") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		}
	}

	/// <summary>
	/// Applies the same option-to-renderer table as AccessShow to the equipped option and rewrites
	/// "Access". Renderers are only turned on as the checks proceed, so if several access keys were
	/// 2, the union of their renderers would show while "Access" records the last match.
	/// </summary>
	private void InitAccess ()
	{
		access01.enabled = false;
		access02.enabled = false;
		access03.enabled = false;
		access04.enabled = false;
		access05.enabled = false;
		access06.enabled = false;
		// Access01 sets index 0 but no renderer, matching the empty option 0.
		if(PlayerPrefs.GetInt("Access01") == 2)
		{
			PlayerPrefs.SetInt("Access", 0);
		}
		if(PlayerPrefs.GetInt("Access02") == 2)
		{	
			access01.enabled = true;
			PlayerPrefs.SetInt("Access", 1);
		}
		if(PlayerPrefs.GetInt("Access03") == 2)
		{
			access02.enabled = true;
			PlayerPrefs.SetInt("Access", 2);
		}
		if(PlayerPrefs.GetInt("Access04") == 2)
		{
			access03.enabled = true;
			PlayerPrefs.SetInt("Access", 3);
		}
		if(PlayerPrefs.GetInt("Access05") == 2)
		{
			access04.enabled = true;
			PlayerPrefs.SetInt("Access", 4);
		}
		if(PlayerPrefs.GetInt("Access06") == 2)
		{
			access05.enabled = true;
			PlayerPrefs.SetInt("Access", 5);
		}
		if(PlayerPrefs.GetInt("Access07") == 2)
		{
			access06.enabled = true;
			PlayerPrefs.SetInt("Access", 6);
		}
		if(PlayerPrefs.GetInt("Access08") == 2)
		{
			access01.enabled = true;
			access02.enabled = true;
			PlayerPrefs.SetInt("Access", 7);
		}
		if(PlayerPrefs.GetInt("Access09") == 2)
		{
			access01.enabled = true;
			access04.enabled = true;
			PlayerPrefs.SetInt("Access", 8);
		}
		if(PlayerPrefs.GetInt("Access10") == 2)
		{
			access01.enabled = true;
			access06.enabled = true;
			PlayerPrefs.SetInt("Access", 9);
		}
		if(PlayerPrefs.GetInt("Access11") == 2)
		{
			access02.enabled = true;
			access06.enabled = true;
			PlayerPrefs.SetInt("Access", 10);
		}
		if(PlayerPrefs.GetInt("Access12") == 2)
		{
			access02.enabled = true;
			access04.enabled = true;
			PlayerPrefs.SetInt("Access", 11);
		}
		if(PlayerPrefs.GetInt("Access13") == 2)
		{
			access06.enabled = true;
			access03.enabled = true;
			PlayerPrefs.SetInt("Access", 12);
		}
		if(PlayerPrefs.GetInt("Access14") == 2)
		{
			access06.enabled = true;
			access04.enabled = true;
			PlayerPrefs.SetInt("Access", 13);
		}
		if(PlayerPrefs.GetInt("Access15") == 2)
		{
			access05.enabled = true;
			access06.enabled = true;
			PlayerPrefs.SetInt("Access", 14);
		}
		if(PlayerPrefs.GetInt("Access16") == 2)
		{
			access01.enabled = true;
			access02.enabled = true;
			access04.enabled = true;
			PlayerPrefs.SetInt("Access", 15);
		}
		if(PlayerPrefs.GetInt("Access17") == 2)
		{
			access01.enabled = true;
			access02.enabled = true;
			access06.enabled = true;
			PlayerPrefs.SetInt("Access", 16);
		}
		if(PlayerPrefs.GetInt("Access18") == 2)
		{
			access06.enabled = true;
			access04.enabled = true;
			access02.enabled = true;
			access01.enabled = true;
			PlayerPrefs.SetInt("Access", 17);
		}
		accessOrder = PlayerPrefs.GetInt("Access");
	}

	/// <summary>
	/// Category button for bas, code 6, always tintable. Indices run from 0 to 12, and a step to 13
	/// wraps to 0.
	/// </summary>
	public void Bas ()
	{
		anim.enabled = true;
		anim.SetInteger("ColorButton", 1);
		if(buttonOrder == 6)
		{
		PlayerPrefs.SetInt ("Bas", Mathf.Clamp(PlayerPrefs.GetInt("Bas") + 1, 0, 13));
		}
		buttonOrder = 6;
		if(PlayerPrefs.GetInt("Bas") == 13)
		{
			PlayerPrefs.SetInt("Bas", 0);
		}
	}
	
	
	/// <summary>
	/// Previews the bas option at the "Bas" index, calling every Init except InitBas. Prices are
	/// 1000, 1500, 2000, 2500 and 2750, then 3000 rising by 250 per option to 4750 at index 12.
	/// </summary>
	public void BasShow()
	{
		InitShape();
		InitEyes();
		InitDeco();
		InitColor();
		InitLight();
		InitRetro();
		InitWheel();
		InitStickers();
		InitAiles();
		InitAccess();
		ResetColor();
		basOrder = PlayerPrefs.GetInt("Bas");
		bas01.enabled = false;
		bas02.enabled = false;
		bas03.enabled = false;
		bas04.enabled = false;
		bas05.enabled = false;
		bas06.enabled = false;
		switch(basOrder)
		{	
		case 0:
			// Option 0 is bas01 alone, and bas01 is also part of options 1, 3 and 5.
			bas01.enabled = true;
			if(PlayerPrefs.GetInt("Bas01") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "1000";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Bas01") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 1:
			bas01.enabled = true;
			bas02.enabled = true;
			if(PlayerPrefs.GetInt("Bas02") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "1500";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Bas02") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 2:
			bas03.enabled = true;
			if(PlayerPrefs.GetInt("Bas03") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "2000";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Bas03") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 3:
			bas01.enabled = true;
			bas04.enabled = true;
			if(PlayerPrefs.GetInt("Bas04") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "2500";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Bas04") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 4:
			bas05.enabled = true;
			if(PlayerPrefs.GetInt("Bas05") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "2750";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Bas05") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 5:
			bas01.enabled = true;
			bas06.enabled = true;
			if(PlayerPrefs.GetInt("Bas06") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "3000";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Bas06") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 6:
			// From option 6 onward every bas option is a combination, for instance bas02 with
			// bas03 here.
			bas02.enabled = true;
			bas03.enabled = true;
			if(PlayerPrefs.GetInt("Bas07") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "3250";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Bas07") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 7:
			bas02.enabled = true;
			bas06.enabled = true;
			if(PlayerPrefs.GetInt("Bas08") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "3500";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Bas08") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 8:
			bas03.enabled = true;
			bas04.enabled = true;
			if(PlayerPrefs.GetInt("Bas09") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "3750";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Bas09") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 9:
			bas03.enabled = true;
			bas06.enabled = true;
			if(PlayerPrefs.GetInt("Bas10") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "4000";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Bas10") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 10:
			bas05.enabled = true;
			bas06.enabled = true;
			if(PlayerPrefs.GetInt("Bas11") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "4250";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Bas11") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
	
		case 11:
			bas04.enabled = true;
			bas05.enabled = true;
			bas06.enabled = true;
			if(PlayerPrefs.GetInt("Bas12") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "4500";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Bas12") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 12:
			// Option 12 shows four renderers, bas03 to bas06, the largest bas set.
			bas03.enabled = true;
			bas04.enabled = true;
			bas05.enabled = true;
			bas06.enabled = true; 
			if(PlayerPrefs.GetInt("Bas13") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "4750";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Bas13") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		}
	}

	/// <summary>
	/// Applies the same option table as BasShow to the equipped option and rewrites "Bas". With no
	/// key at 2, every bas renderer stays off.
	/// </summary>
	private void InitBas ()
	{
		bas01.enabled = false;
		bas02.enabled = false;
		bas03.enabled = false;
		bas04.enabled = false;
		bas05.enabled = false;
		bas06.enabled = false;
		if(PlayerPrefs.GetInt("Bas01") == 2)
		{
			bas01.enabled = true;
			PlayerPrefs.SetInt("Bas", 0);
		}
		// Each case only adds renderers, so several keys at 2 would show the union of their sets.
		if(PlayerPrefs.GetInt("Bas02") == 2)
		{	
			bas02.enabled = true;
			bas01.enabled = true;
			PlayerPrefs.SetInt("Bas", 1);
		}
		if(PlayerPrefs.GetInt("Bas03") == 2)
		{
			bas03.enabled = true;
			PlayerPrefs.SetInt("Bas", 2);
		}
		if(PlayerPrefs.GetInt("Bas04") == 2)
		{
			bas04.enabled = true;
			bas01.enabled = true;
			PlayerPrefs.SetInt("Bas", 3);
		}
		if(PlayerPrefs.GetInt("Bas05") == 2)
		{
			bas05.enabled = true;
			PlayerPrefs.SetInt("Bas", 4);
		}
		if(PlayerPrefs.GetInt("Bas06") == 2)
		{
			bas06.enabled = true;
			bas01.enabled = true;
			PlayerPrefs.SetInt("Bas", 5);
		}
		if(PlayerPrefs.GetInt("Bas07") == 2)
		{
			bas02.enabled = true;
			bas03.enabled = true;
			PlayerPrefs.SetInt("Bas", 6);
		}
		if(PlayerPrefs.GetInt("Bas08") == 2)
		{
			bas02.enabled = true;
			bas06.enabled = true;
			PlayerPrefs.SetInt("Bas", 7);
		}
		if(PlayerPrefs.GetInt("Bas09") == 2)
		{
			bas03.enabled = true;
			bas04.enabled = true;
			PlayerPrefs.SetInt("Bas", 8);
		}
		if(PlayerPrefs.GetInt("Bas10") == 2)
		{
			bas03.enabled = true;
			bas06.enabled = true;
			PlayerPrefs.SetInt("Bas", 9);
		}
		if(PlayerPrefs.GetInt("Bas11") == 2)
		{
			bas05.enabled = true;
			bas06.enabled = true;
			PlayerPrefs.SetInt("Bas", 10);
		}
		if(PlayerPrefs.GetInt("Bas12") == 2)
		{
			bas06.enabled = true;
			bas05.enabled = true;
			bas04.enabled = true;
			PlayerPrefs.SetInt("Bas", 11);
		}
		if(PlayerPrefs.GetInt("Bas13") == 2)
		{
			bas06.enabled = true;
			bas05.enabled = true;
			bas04.enabled = true;
			bas03.enabled = true;
			PlayerPrefs.SetInt("Bas", 12);
		}
		basOrder = PlayerPrefs.GetInt("Bas");
	}
	
	/// <summary>
	/// Category button for ailes, code 7. Indices run from 0 to 11, and a step to 12 wraps to 0.
	/// Option 0 gets ColorButton 0 and the others enable the tint panel, judged after the wrap.
	/// </summary>
	public void Ailes ()
	{
		if(buttonOrder == 7)
		{
		PlayerPrefs.SetInt ("Ailes",Mathf.Clamp(PlayerPrefs.GetInt("Ailes") + 1, 0, 12));
		}
		buttonOrder = 7;
		if(PlayerPrefs.GetInt("Ailes") == 12)
		{
			PlayerPrefs.SetInt("Ailes", 0);
		}
		if(PlayerPrefs.GetInt("Ailes") != 0)
		{
			anim.enabled = true;
			anim.SetInteger("ColorButton", 1);
		}
		else
		{
			anim.SetInteger("ColorButton", 0);
		}
	}
	
	
	/// <summary>
	/// Previews the ailes option at the "Ailes" index, calling every Init except InitAiles. Prices
	/// are 1000, 1500, 2000, 2500 and 2750, then 3000 rising by 250 per option to 4500 at index 11.
	/// </summary>
	public void AilesShow()
	{
		InitShape();
		InitEyes();
		InitDeco();
		InitColor();
		InitLight();
		InitBas();
		InitRetro();
		InitWheel();
		InitStickers();
		InitAccess();
		ResetColor();
		ailesOrder = PlayerPrefs.GetInt("Ailes");
		ailes01.enabled = false;
		ailes02.enabled = false;
		ailes03.enabled = false;
		ailes04.enabled = false;
		ailes05.enabled = false;
		switch(ailesOrder)
		{	
		case 0:
			// Index 0 shows no model; only the price and the button are updated.
			if(PlayerPrefs.GetInt("Ailes01") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "1000";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Ailes01") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		case 1:
			// Options 1 to 5 show one renderer each, ailes01 to ailes05, one step below the key
			// number.
			ailes01.enabled = true;
			if(PlayerPrefs.GetInt("Ailes02") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "1500";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Ailes02") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		
		case 2:
			ailes02.enabled = true;
			if(PlayerPrefs.GetInt("Ailes03") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "2000";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Ailes03") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 3:
			ailes03.enabled = true;
			if(PlayerPrefs.GetInt("Ailes04") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "2500";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Ailes04") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 4:
			ailes04.enabled = true;
			if(PlayerPrefs.GetInt("Ailes05") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "2750";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Ailes05") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 5:
			ailes05.enabled = true;
			if(PlayerPrefs.GetInt("Ailes06") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "3000";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Ailes06") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 6:
			// Options 6 to 11 are pairs, for instance ailes01 with ailes04 here.
			ailes01.enabled = true;
			ailes04.enabled = true;
			if(PlayerPrefs.GetInt("Ailes07") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "3250";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Ailes07") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 7:
			ailes01.enabled = true;
			ailes05.enabled = true;
			if(PlayerPrefs.GetInt("Ailes08") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "3500";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Ailes08") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 8:
			ailes02.enabled = true;
			ailes04.enabled = true;
			if(PlayerPrefs.GetInt("Ailes09") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "3750";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Ailes09") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 9:
			ailes02.enabled = true;
			ailes05.enabled = true;
			if(PlayerPrefs.GetInt("Ailes10") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "4000";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Ailes10") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 10:
			ailes03.enabled = true;
			ailes04.enabled = true;
			if(PlayerPrefs.GetInt("Ailes11") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "4250";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Ailes11") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;

		case 11:
			ailes04.enabled = true;
			ailes05.enabled = true;
			if(PlayerPrefs.GetInt("Ailes12") == 0)
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
				button.sprite2D = nonValid;
				price.text = "4500";
			}
			else
			{
				price.text = "0";
				button.sprite2D = valid;
			}
			if(PlayerPrefs.GetInt("Ailes12") == 2)
			{
				buttonValid.localPosition = new Vector3 (-2000, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			else
			{
				buttonValid.localPosition = new Vector3 (0, buttonValid.localPosition.y, buttonValid.localPosition.z);
			}
			break;
		}
	}

	/// <summary>
	/// Applies the same option table as AilesShow to the equipped option and rewrites "Ailes".
	/// Ailes01 records index 0 without enabling anything. With no key at 2, all five renderers stay
	/// off and the stored index is kept.
	/// </summary>
	private void InitAiles ()
	{
		ailes01.enabled = false;
		ailes02.enabled = false;
		ailes03.enabled = false;
		ailes04.enabled = false;
		ailes05.enabled = false;
		if(PlayerPrefs.GetInt("Ailes01") == 2)
		{
			PlayerPrefs.SetInt("Ailes", 0);
		}
		if(PlayerPrefs.GetInt("Ailes02") == 2)
		{	
			ailes01.enabled = true;
			PlayerPrefs.SetInt("Ailes", 1);
		}
		if(PlayerPrefs.GetInt("Ailes03") == 2)
		{
			ailes02.enabled = true;
			PlayerPrefs.SetInt("Ailes", 2);
		}
		if(PlayerPrefs.GetInt("Ailes04") == 2)
		{
			ailes03.enabled = true;
			PlayerPrefs.SetInt("Ailes", 3);
		}
		if(PlayerPrefs.GetInt("Ailes05") == 2)
		{
			ailes04.enabled = true;
			PlayerPrefs.SetInt("Ailes", 4);
		}
		if(PlayerPrefs.GetInt("Ailes06") == 2)
		{
			ailes05.enabled = true;
			PlayerPrefs.SetInt("Ailes", 5);
		}
		// Pair options re-enable renderers that single options also use; since nothing is turned
		// off here, several keys at 2 would show the union.
		if(PlayerPrefs.GetInt("Ailes07") == 2)
		{
			ailes04.enabled = true;
			ailes01.enabled = true;
			PlayerPrefs.SetInt("Ailes", 6);
		}
		if(PlayerPrefs.GetInt("Ailes08") == 2)
		{
			ailes01.enabled = true;
			ailes05.enabled = true;
			PlayerPrefs.SetInt("Ailes", 7);
		}
		if(PlayerPrefs.GetInt("Ailes09") == 2)
		{
			ailes02.enabled = true;
			ailes04.enabled = true;
			PlayerPrefs.SetInt("Ailes",8);
		}
		if(PlayerPrefs.GetInt("Ailes10") == 2)
		{
			ailes02.enabled = true;
			ailes05.enabled = true;
			PlayerPrefs.SetInt("Ailes", 9);
		}
		if(PlayerPrefs.GetInt("Ailes11") == 2)
		{
			ailes03.enabled = true;
			ailes04.enabled = true;
			PlayerPrefs.SetInt("Ailes", 10);
		}
		if(PlayerPrefs.GetInt("Ailes12") == 2)
		{
			ailes04.enabled = true;
			ailes05.enabled = true;
			PlayerPrefs.SetInt("Ailes", 11);
		}
		ailesOrder = PlayerPrefs.GetInt("Ailes");
	}
}

/*
 * Relays UI button presses to three personalisation components on the scene object named
 * "Instance": DecoAccueil, DecoRoom and Clothes. Each public method forwards a single call. The
 * exceptions are the Clothes part methods without a Show suffix, which also drive the "Cars"
 * animator. Start fills all four references, so it must run before any button is pressed. The
 * animator is looked up only when the loaded scene is "Clothes", so those part methods need that
 * scene. No other state is kept.
 */
using UnityEngine;

public class PersonalisationButton : MonoBehaviour {

	private DecoAccueil decoAccueil;
	private DecoRoom decoRoom;
	private Clothes clothes;
	/// <summary>
	/// Animator on the "Cars" object. It stays null outside the "Clothes" scene, so only the
	/// Clothes part methods touch it.
	/// </summary>
	private Animator cars;

	void Start () {
		// All three components are read from the same object, so "Instance" must carry each of
		// them, or the matching field is null when its group of buttons is used.
		decoAccueil = GameObject.Find ("Instance").GetComponent<DecoAccueil>();
		decoRoom = GameObject.Find ("Instance").GetComponent<DecoRoom>();
		clothes = GameObject.Find ("Instance").GetComponent<Clothes>();
		if (Application.loadedLevelName == "Clothes"){
			cars = GameObject.Find("Cars").GetComponent<Animator>();
		}
	}

	/// <summary>
	/// The seven colour buttons map one-to-one onto the StuffColor methods of the target component,
	/// and the same set repeats for Room and Clothes below.
	/// </summary>
	public void AccueilRed () {
		decoAccueil.StuffColorRed();
	}

	public void AccueilBlue () {
		decoAccueil.StuffColorBlue();
	}
	
	public void AccueilPink () {
		decoAccueil.StuffColorPink();
	}
	
	public void AccueilGreen () {
		decoAccueil.StuffColorGreen();
	}
	
	public void AccueilYellow () {
		decoAccueil.StuffColorYellow();
	}
	
	public void AccueilBlack () {
		decoAccueil.StuffColorBlack();
	}
	
	public void AccueilWhite () {
		decoAccueil.StuffColorWhite();
	}
	
	public void AccueilUnlock()
	{
		decoAccueil.Unlock();
	}
	
	public void AccueilHouse()
	{
		decoAccueil.House();
	}
	
	public void AccueilHouseShow()
	{
		decoAccueil.HouseShow();
	}
	
	public void AccueilPodium()
	{
		decoAccueil.Podium();
	}
	
	public void AccueilPodiumShow()
	{
		decoAccueil.PodiumShow();
	}
	
	public void AccueilBg()
	{
		decoAccueil.Bg();
	}
	
	public void AccueilBgShow()
	{
		decoAccueil.BgShow();
	}
	
	public void AccueilSky()
	{
		decoAccueil.Sky();
	}
	
	public void AccueilSkyShow()
	{
		decoAccueil.SkyShow();
	}
	
	/// <summary>
	/// The Room buttons mirror the Accueil set, with one call and one Show call per element, all
	/// forwarded to DecoRoom.
	/// </summary>
	public void RoomRed () {
		decoRoom.StuffColorRed();
	}

	public void RoomBlue () {
		decoRoom.StuffColorBlue();
	}
	
	public void RoomPink () {
		decoRoom.StuffColorPink();
	}
	
	public void RoomGreen () {
		decoRoom.StuffColorGreen();
	}
	
	public void RoomYellow () {
		decoRoom.StuffColorYellow();
	}
	
	public void RoomBlack () {
		decoRoom.StuffColorBlack();
	}
	
	public void RoomWhite () {
		decoRoom.StuffColorWhite();
	}
	
	public void RoomUnlock()
	{
		decoRoom.Unlock();
	}
	
	public void RoomCarpet()
	{
		decoRoom.Carpet();
	}
	
	public void RoomCarpetShow()
	{
		decoRoom.CarpetShow();
	}
	
	public void RoomLeft()
	{
		decoRoom.Left();
	}
	
	public void RoomLeftShow()
	{
		decoRoom.LeftShow();
	}
	
	public void RoomLight()
	{
		decoRoom.Light();
	}
	
	public void RoomLightShow()
	{
		decoRoom.LightShow();
	}
	
	public void RoomWall()
	{
		decoRoom.Wall();
	}
	
	public void RoomWallShow()
	{
		decoRoom.WallShow();
	}
	
	public void RoomRight()
	{
	decoRoom.Right();
	}
	
	public void RoomRightShow()
	{
		decoRoom.RightShow();
	}
	
	public void RoomGround()
	{
		decoRoom.Ground();
	}
	
	public void RoomGroundShow()
	{
		decoRoom.GroundShow();
	}
	
	public void RoomWindow()
	{
		decoRoom.Window();
	}
	
	public void RoomWindowShow()
	{
		decoRoom.WindowShow();
	}
	
	public void ClothesRed () {
		clothes.StuffColorRed();
	}
	
	public void ClothesBlue () {
		clothes.StuffColorBlue();
	}
	
	public void ClothesPink () {
		clothes.StuffColorPink();
	}
	
	public void ClothesGreen () {
		clothes.StuffColorGreen();
	}
	
	public void ClothesYellow () {
		clothes.StuffColorYellow();
	}
	
	public void ClothesBlack () {
		clothes.StuffColorBlack();
	}
	
	public void ClothesWhite () {
		clothes.StuffColorWhite();
	}
	
	public void ClothesUnlock()
	{
		clothes.Unlock();
	}

	/// <summary>
	/// Each part button enables the animator and sets three integer parameters so that one is 1 and
	/// the other two are 0. Here "Clothes 34" is chosen, as it is for Wheel, Stickers and Color.
	/// </summary>
	public void ClothesShape()
	{
		clothes.Shape();
		cars.enabled = true;
		cars.SetInteger("Clothes 34", 1);
		cars.SetInteger("Clothes Dos", 0);
		cars.SetInteger("Clothes Face", 0);
	}

	/// <summary>
	/// Show variants only forward to Clothes and leave the animator parameters as the last part
	/// button set them.
	/// </summary>
	public void ClothesShapeShow()
	{
		clothes.ShapeShow();
	}

	/// <summary>
	/// Eyes picks "Clothes Face", the same choice as Retro, Deco, Light, Access and Bas.
	/// </summary>
	public void ClothesEyes()
	{
		clothes.Eyes();
		cars.enabled = true;
		cars.SetInteger("Clothes 34", 0);
		cars.SetInteger("Clothes Dos", 0);
		cars.SetInteger("Clothes Face", 1);
	}
	
	public void ClothesEyesShow()
	{
		clothes.EyesShow();
	}
	
	public void ClothesWheel()
	{
		clothes.Wheel();
		cars.enabled = true;
		cars.SetInteger("Clothes 34", 1);
		cars.SetInteger("Clothes Dos", 0);
		cars.SetInteger("Clothes Face", 0);
	}
	
	public void ClothesWheelShow()
	{
		clothes.WheelShow();
	}
	
	public void ClothesRetro()
	{
		clothes.Retro();
		cars.enabled = true;
		cars.SetInteger("Clothes 34", 0);
		cars.SetInteger("Clothes Dos", 0);
		cars.SetInteger("Clothes Face", 1);
	}
	
	public void ClothesRetroShow()
	{
		clothes.RetroShow();
	}
	
	public void ClothesDeco()
	{
		clothes.Deco();
		cars.enabled = true;
		cars.SetInteger("Clothes 34", 0);
		cars.SetInteger("Clothes Dos", 0);
		cars.SetInteger("Clothes Face", 1);
	}
	
	public void ClothesDecoShow()
	{
		clothes.DecoShow();
	}
	
	public void ClothesStickers()
	{
		clothes.Stickers();
		cars.enabled = true;
		cars.SetInteger("Clothes 34", 1);
		cars.SetInteger("Clothes Dos", 0);
		cars.SetInteger("Clothes Face", 0);
	}
	
	public void ClothesStickersShow()
	{
		clothes.StickersShow();
	}
	
	public void ClothesColor()
	{
		clothes.Color();
		cars.enabled = true;
		cars.SetInteger("Clothes 34", 1);
		cars.SetInteger("Clothes Dos", 0);
		cars.SetInteger("Clothes Face", 0);
	}
	
	public void ClothesColorShow()
	{
		clothes.ColorShow();
	}
	
	public void ClothesLight()
	{
		clothes.Light();
		cars.enabled = true;
		cars.SetInteger("Clothes 34", 0);
		cars.SetInteger("Clothes Dos", 0);
		cars.SetInteger("Clothes Face", 1);
	}
	
	public void ClothesLightShow()
	{
		clothes.LightShow();
	}
	
	public void ClothesAccess()
	{
		clothes.Access();
		cars.enabled = true;
		cars.SetInteger("Clothes 34", 0);
		cars.SetInteger("Clothes Dos", 0);
		cars.SetInteger("Clothes Face", 1);
	}
	
	public void ClothesAccessShow()
	{
		clothes.AccessShow();
	}
	
	public void ClothesBas()
	{
		clothes.Bas();
		cars.enabled = true;
		cars.SetInteger("Clothes 34", 0);
		cars.SetInteger("Clothes Dos", 0);
		cars.SetInteger("Clothes Face", 1);
	}
	
	public void ClothesBasShow()
	{
		clothes.BasShow();
	}
	
	/// <summary>
	/// Ailes is the only part that sets "Clothes Dos" to 1.
	/// </summary>
	public void ClothesAiles()
	{
		clothes.Ailes();
		cars.enabled = true;
		cars.SetInteger("Clothes 34", 0);
		cars.SetInteger("Clothes Dos", 1);
		cars.SetInteger("Clothes Face", 0);
	}
	
	public void ClothesAilesShow()
	{
		clothes.AilesShow();
	}
}

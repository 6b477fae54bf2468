// The host's part of the Unity player: the scenes are not written, so each is built here from blank
// objects named as the scripts find them, with the components the scripts take from them and the
// scripts that live there. Inspector art is a blank placeholder named after its field.
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Player.Load calls Build while it holds Awake back, so scripts wake only after the whole scene
/// exists. They wake in creation order and, on one object, in the order their types are listed, so
/// a Find in Awake or Start sees every active object built here.
/// </summary>
public static class Scenes
{
    /// <summary>Unity's build settings: the indices the scripts test.</summary>
    public static readonly string[] Order =
    {
        "Accueil", "DecoAccueil", "Room", "DecoRoom", "Clothes", "Kitchen", "Bathroom", "Game",
        "Trophy", "Stickers", "Reward", "Bubble", "FallDown", "Balloons", "MotoRacing", "CarRacing",
        "Guitar", "InfiniteCar", "Memory", "Flappy",
    };

    /// <summary>
    /// Order from index 11 on: Bubble, FallDown, Balloons, MotoRacing, CarRacing, Guitar,
    /// InfiniteCar, Memory and Flappy, each of which gets the shared minigame objects.
    /// </summary>
    static readonly string[] minigames = Order.Skip(11).ToArray();
    /// <summary>
    /// A scene's position here picks the object name and score script in Minigame: CarRacing, at 0,
    /// gets high score with HighScore, and Memory, at 4, gets GameController with GameController. A
    /// minigame not listed, such as Balloons, gets only the shared objects.
    /// </summary>
    static readonly string[] games = { "CarRacing", "Flappy", "Bubble", "FallDown", "Memory", "InfiniteCar" };

    public static void Build(string scene)
    {
        // Reward returns before the shared objects below, so it has no camera, no Loader object
        // and no quit menu of its own; its UI Root carries RewardPopUp and Loader together.
        if (scene == "Reward")
        {
            var root = Add("UI Root", typeof(RewardPopUp), typeof(Loader));
            // The tag lets a script reach the root through FindGameObjectWithTag.
            root.tag = "Reward";
            Add(root, "Menu - Pop Up", true, typeof(PopUp));
            Add(root, "PopUpBG", true, typeof(UI2DSprite));
            // Daily Reward and Daily RewardCoins each hold one hidden Panel.
            Menu(root, "Daily Reward", "Panel");
            Menu(root, "Daily RewardCoins", "Panel");
            return;
        }
        // Every other scene starts with a tagged camera, a Loader with QuitGame and the quit menu,
        // ahead of the scene's own objects, so these come first among them in Find and in Awake
        // order.
        Add("Main Camera", typeof(Camera), typeof(Strech)).tag = "MainCamera";
        Add("Loader", typeof(Loader), typeof(QuitGame));
        Menu("Menu - Quit", "Panel");
        if (scene == "Accueil") Accueil();
        if (scene == "Accueil" || scene == "DecoAccueil")
            foreach (var name in new[] { "House", "Podium", "Ground", "Sky" }) Add(name, typeof(UI2DSprite));
        if (scene == "Room" || scene == "DecoRoom")
            foreach (var name in new[] { "Carpet", "Left", "Light", "Right", "Window", "Wall", "Ground" }) Add(name, typeof(UI2DSprite));
        // The car model goes into five scenes; Car lists its parts.
        if (new[] { "Accueil", "Room", "Clothes", "Kitchen", "Bathroom" }.Contains(scene)) Car();
        if (new[] { "Accueil", "Room", "Kitchen", "Bathroom" }.Contains(scene))
        {
            // Four sliders, e.g. Control - Joy Progress Bar, for the script on Needs to fill.
            foreach (var need in new[] { "Joy", "Hunger", "Toilet", "Sleep" }) Add("Control - " + need + " Progress Bar", typeof(UISlider));
            Add("Needs", typeof(BesoinsProgress));
        }
        // Coin Display, a label with CoinDisplay, exists in scenes 0 to 7 of Order.
        if (new[] { "Accueil", "DecoAccueil", "Room", "DecoRoom", "Clothes", "Kitchen", "Bathroom", "Game" }.Contains(scene))
            Add("Coin Display", typeof(UILabel), typeof(CoinDisplay));
        if (new[] { "Accueil", "DecoAccueil", "DecoRoom", "Clothes", "Kitchen" }.Contains(scene)) Menu("Menu - Money", "Panel");
        if (new[] { "Room", "Kitchen", "Bathroom" }.Contains(scene)) Add("Tutos", typeof(Tutos));
        if (scene == "Accueil" || scene == "Bathroom") Add("Dirt", typeof(Dirt));
        // The three customisation scenes share a price label that starts at 0, a valid sprite and
        // button, and an animator named StuffColor; Clothes also gets a Cars animator.
        if (scene == "DecoAccueil" || scene == "DecoRoom" || scene == "Clothes")
        {
            Add("StuffColor", typeof(Animator));
            Add("Price", typeof(UILabel)).GetComponent<UILabel>().text = "0";
            Add("Sprite - Valid", typeof(UI2DSprite));
            Add("Button - Valid");
            Add("PersonalisationButton", typeof(PersonalisationButton));
            if (scene == "Clothes") Add("Cars", typeof(Animator));
        }
        if (scene == "Room")
        {
            // Nuit's sprite starts disabled, and LightManager lives on the same object.
            Hidden(Add("Nuit", typeof(UI2DSprite), typeof(LightManager)).GetComponent<UI2DSprite>());
            Menu("Menu - Tuto", "Panel");
        }
        if (scene == "Kitchen") Kitchen();
        if (scene == "Bathroom") Bathroom();
        if (scene == "Trophy")
        {
            // Six games by three badges makes eighteen sprites, named like FallDown - Bronze, all
            // disabled at first.
            foreach (var game in new[] { "FallDown", "Flappy", "Bubble", "Memo", "Infinite", "CarRacing" })
                foreach (var badge in new[] { "Bronze", "Silver", "Gold" })
                    Hidden(Add(game + " - " + badge, typeof(UI2DSprite)).GetComponent<UI2DSprite>());
            Add("Trophy", typeof(Trophy));
        }
        if (scene == "Stickers")
        {
            // Twelve active children, Sticker1 to Sticker12, get disabled animators, and
            // reflection stores each in CollectionDaily's public fields stickerN and stickerNA.
            // Both fields must exist for every N from 1 to 12, or GetField gives null and the
            // SetValue call fails.
            var album = Add("Stickers", typeof(CollectionDaily)).GetComponent<CollectionDaily>();
            for (int i = 1; i <= 12; i++)
            {
                var sticker = Add(album.gameObject, "Sticker" + i, true, typeof(Animator));
                Hidden(sticker.GetComponent<Animator>());
                typeof(CollectionDaily).GetField("sticker" + i).SetValue(album, sticker);
                typeof(CollectionDaily).GetField("sticker" + i + "A").SetValue(album, sticker.GetComponent<Animator>());
            }
        }
        // Minigame scenes add their objects last.
        if (minigames.Contains(scene)) Minigame(scene);
    }

    /// <summary>
    /// Objects only the home scene has, among them Instance with twelve scripts.
    /// </summary>
    static void Accueil()
    {
        Add("SetPlayerPrefs", typeof(SetPlayerPrefs));
        // Menu - First's Button - First is hidden; Cadeau and Chapeau go under it inactive, each
        // with a disabled Animator and an AudioSource.
        var first = Menu("Menu - First", "Button - First");
        foreach (var name in new[] { "Cadeau", "Chapeau" })
            Hidden(Add(first, name, false, typeof(Animator), typeof(AudioSource)).GetComponent<Animator>());
        Add("Button - Mute", typeof(UIToggle), typeof(Mute));
        // The listed order is the order in which Awake, and then Start, run on this object.
        Add("Instance", typeof(Instance), typeof(BesoinsModifier), typeof(BesoinsManager), typeof(TimeCompare),
            typeof(DecoAccueil), typeof(DecoRoom), typeof(Clothes), typeof(SoundManager), typeof(DailyCheck),
            typeof(ChallengeSuccess), typeof(LevelManager), typeof(Ads));
        // Ten daily challenge menus under Menu - Daily, each holding a hidden Panel.
        var daily = Add("Menu - Daily", typeof(DailyChallenge));
        foreach (var name in new[] { "Daily", "Daily - Coins", "Daily - Food", "Daily - Bath", "Daily - Flappy", "Daily - Bubble",
                                     "Daily - CarRacing", "Daily - Infinite", "Daily - FallDown", "Daily - Memo" })
            Menu(daily, name, "Panel");
        Menu("Collection", "Sticker");
        // AdsUnity sits on the video menu itself, above its two hidden panels.
        Menu("Menu - Video", "Panel - Rewarded", "Panel - NotRewarded").AddComponent<AdsUnity>();
        Add("Character - Age", typeof(UILabel));
        Add("Character - Level", typeof(UILabel));
        // StatsManager shares its object with the name input.
        Add("Control - Name Input Field", typeof(UIInput), typeof(StatsManager));
        Add("Menu - StatsProgress", typeof(UISlider));
    }

    /// <summary>
    /// A trigger here can be tried with `enter2d tack Car`, which sends OnTriggerEnter2D to
    /// GasDetection with Car's collider.
    /// </summary>
    static void Kitchen()
    {
        Menu("Menu - Baby", "Panel");
        Menu("Menu - AgeBonus", "Panel");
        // Tuto is an inactive child of Menu - Tuto with a disabled Animator.
        Hidden(Add(Menu("Menu - Tuto"), "Tuto", false, typeof(Animator)).GetComponent<Animator>());
        Add("Control - Gas", typeof(UISlider));
        Add("Control - GasMax", typeof(UISlider));
        Add("Max");
        Add("Food", typeof(UI2DSprite));
        Add("Price Display", typeof(UILabel));
        Add("Price Description", typeof(UILabel));
        Add("Perfect", typeof(Animator), typeof(AudioSource));
        Add("Kitchen", typeof(FoodManager), typeof(AnimationManager), typeof(AudioSource));
        // The food button's collider starts disabled, so a trigger involving it sends nothing
        // until a script enables it.
        Hidden(Add("Button - Food", typeof(Collider)).GetComponent<Collider>());
        Add("tack", typeof(Collider2D), typeof(GasDetection));
        Add("Car", typeof(Collider2D)).tag = "Car";
    }

    static void Bathroom()
    {
        Add("Perfect", typeof(Animator), typeof(AudioSource));
        Add("Good", typeof(Animator));
        Add("Sponge", typeof(Collider), typeof(BathManager));
        var bath = Menu("Menu - Bath");
        // LavoCheck and the marks are inactive children of Menu - Bath, each tagged so that a
        // script can find it by tag once it is active.
        Add(bath, "LavoCheck", false, typeof(Collider)).tag = "LavoCheck";
        for (int i = 1; i <= 10; i++)
        {
            // i.ToString("00") pads to two digits, giving Lavo01 to Lavo10, each tagged with its
            // own name and with its sprite disabled.
            var mark = Add(bath, "Lavo" + i.ToString("00"), false, typeof(Collider), typeof(UI2DSprite));
            mark.tag = mark.name;
            Hidden(mark.GetComponent<UI2DSprite>());
        }
        Hidden(Add(Menu("Menu - TutoBath"), "TutoBath", false, typeof(Animator)).GetComponent<Animator>());
        Menu("Menu - Tire", "Panel");
        Hidden(Add(Menu("Menu - TutoTire"), "TutoTire", false, typeof(Animator)).GetComponent<Animator>());
        // TireBar is a UISprite, which Show prints as its fill amount.
        Add("Control - TireBar", typeof(UISprite));
        Add("AiguillePos");
        Add("AiguillePerfect");
        Add("C_roue_PLY", typeof(SkinnedMeshRenderer));
        Add("LoaderTire", typeof(TireManager));
    }

    /// <summary>
    /// CarsFBX carries an Animator and Voice, two skinned meshes and 5+6+6+5+6+6+5 = 39 active part
    /// renderers named like C_roue01_PLY through C_aileron05_PLY.
    /// </summary>
    static void Car()
    {
        var car = Add("CarsFBX", typeof(Animator), typeof(Voice));
        Add(car, "C_voiture01_PLY", true, typeof(SkinnedMeshRenderer));
        Add(car, "C_window_01_PLY", true, typeof(SkinnedMeshRenderer));
        foreach (var (part, count) in new[] { ("roue", 5), ("retro", 6), ("deco", 6), ("light", 5), ("Pare", 6), ("access", 6), ("aileron", 5) })
            for (int i = 1; i <= count; i++) Add(car, "C_" + part + i.ToString("00") + "_PLY", true, typeof(Renderer));
    }

    static void Minigame(string scene)
    {
        Add("HighScore Display", typeof(UILabel));
        Add("Score Display", typeof(UILabel));
        // IndexOf gives -1 for a minigame not in games, which skips the score object.
        int game = Array.IndexOf(games, scene);
        if (game >= 0)
            Add(new[] { "high score", "Generate", "FallEffect", "player", "GameController", "Canvas" }[game],
                new[] { typeof(HighScore), typeof(Generate), typeof(FallEffect), typeof(Score), typeof(GameController), typeof(GUIManager) }[game]);
        Add("ScoreDisplay", typeof(ScoreDisplay));
        var gameOver = Add("Menu - GameOver", typeof(GameOver));
        // GameOver.trophy gets the sprite of an inactive Trophy child of the game over menu.
        gameOver.GetComponent<GameOver>().trophy = Add(gameOver, "Trophy", false, typeof(UI2DSprite)).GetComponent<UI2DSprite>();
        Menu("Menu - Pause", "Panel");
        // TutosGame sits on the tutorial menu, above its hidden Panel.
        Menu("Menu - Tuto", "Panel").AddComponent<TutosGame>();
    }

    /// <summary>
    /// Disables one component, unlike the active flag of Add, which hides a whole object with its
    /// children.
    /// </summary>
    static void Hidden(Behaviour component) => component.enabled = false;

    static GameObject Add(string name, params Type[] components) => Add(null, name, true, components);

    static GameObject Add(GameObject parent, string name, bool active, params Type[] components)
    {
        var go = new GameObject(name);
        // The parent is set before SetActive, so activeInHierarchy already accounts for it.
        if (parent != null) go.transform.parent = parent.transform;
        go.SetActive(active);
        foreach (var type in components)
        {
            var component = go.AddComponent(type);
            // Each 2D sprite shows art named after its object, so Show prints e.g. sprite House.
            if (component is UI2DSprite sprite) sprite.sprite2D = new Sprite { name = name };
            // What the inspector holds: a blank placeholder for each art and sound field of a script.
            if (type.Assembly != typeof(Loader).Assembly) continue;
            // GetFields gives public fields only, and only the ones still null are filled: a
            // Sprite, Texture or AudioClip field named feed gets a placeholder named feed, while a
            // field set by an initializer keeps its value, and fields of other types stay null.
            foreach (var field in type.GetFields().Where(f => f.GetValue(component) == null))
            {
                if (field.FieldType == typeof(Sprite)) field.SetValue(component, new Sprite { name = field.Name });
                if (field.FieldType == typeof(Texture)) field.SetValue(component, new Texture { name = field.Name });
                if (field.FieldType == typeof(AudioClip)) field.SetValue(component, new AudioClip { name = field.Name });
            }
        }
        return go;
    }

    /// <summary>A menu: a parent whose children, hidden at first, the scripts show or hide.</summary>
    static GameObject Menu(string name, params string[] children) => Menu(null, name, children);

    static GameObject Menu(GameObject parent, string name, params string[] children)
    {
        // The menu itself is active; each named child is added under it inactive.
        var menu = Add(parent, name, true);
        foreach (var child in children) Add(menu, child, false);
        return menu;
    }
}

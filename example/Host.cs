// The host's part of the Unity player: it starts the game at scene 0 and turns commands, one a
// line, into what a player does (taps, inspector or animation values, frames, keys, triggers,
// pause, resume, quit), and prints the screen as text on `show`.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

/// <summary>
/// Commands name scripts as Type.member and objects by their name; the player runs only when a
/// command drives it, so no time passes between commands unless one asks for frames.
/// </summary>
public static class Host
{
    /// <summary>
    /// One frame's length before the time scale: Player.Frame multiplies it by Time.timeScale, so
    /// `frames 90` is three seconds of game time at time scale 1 and one and a half at 0.5.
    /// </summary>
    const float frameSeconds = 1f / 30;
    static readonly CultureInfo invariant = CultureInfo.InvariantCulture;
    /// <summary>
    /// Type names are looked up in the game scripts (the assembly of Loader) before the engine
    /// (that of GameObject), so on a clash of short names a script type wins.
    /// </summary>
    static readonly Assembly[] assemblies = { typeof(Loader).Assembly, typeof(GameObject).Assembly };

    public static void Start()
    {
        // Both hooks must be set before Launch, which resets the player and builds BuildOrder[0]
        // through BuildScene.
        Player.BuildOrder = Scenes.Order;
        Player.BuildScene = Scenes.Build;
        Player.Launch();
    }

    /// <summary>Runs one command and returns what it prints.</summary>
    public static string Run(string line)
    {
        // Splits into at most two parts, the command and its argument, and keeps the argument
        // whole so that names and values with spaces survive.
        var words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        // A blank line or one starting with # prints nothing, so command scripts can hold
        // comments.
        if (words.Length == 0 || words[0].StartsWith("#")) return "";
        string rest = words.Length > 1 ? words[1] : "";
        switch (words[0])
        {
            case "tap":
                // The argument is Type.Method; the method must be public, an instance method and
                // take no parameters, and it runs on the first live script of that type, as a UI
                // click would call it.
                var (type, method) = Member(rest);
                var target = Script(type);
                var action = type.GetMethod(method, BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes)
                    ?? throw new ArgumentException(type.Name + " has no public method " + method);
                action.Invoke(target, null);
                // No Update runs, but the end of frame does: objects the tap destroyed go, and a
                // scene it asked for is built before the next command; use frames to let time
                // pass.
                Player.EndOfFrame();
                return "";
            case "set":
                // For `set Type.field value`, the value is all that follows the first space, so a
                // text may hold spaces; with no value it is the empty string.
                var parts = rest.Split(' ', 2);
                var (owner, name) = Member(parts[0]);
                // GetField without flags finds public fields, instance or static.
                var field = owner.GetField(name) ?? throw new ArgumentException(owner.Name + " has no public field " + name);
                string text = parts.Length > 1 ? parts[1] : "";
                // Enums parse by member name and everything else through Convert with the
                // invariant culture, so `set BesoinsModifier.foodMult 0.25` gives 0.25 whatever
                // the machine's locale; an empty or malformed number throws FormatException.
                object value = field.FieldType.IsEnum ? Enum.Parse(field.FieldType, text) : Convert.ChangeType(text, field.FieldType, invariant);
                // A static field needs no script; an instance field goes to the first active
                // script of its type and fails if there is none.
                field.SetValue(field.IsStatic ? null : Script(owner), value);
                return "";
            case "frames":
                // Runs n frames of 1/30 s and stops early once the game has quit; a count of zero
                // or less runs none.
                for (int i = int.Parse(rest); i > 0 && !Player.HasQuit; i--) Player.Frame(frameSeconds);
                return "";
            case "key":
                // The name must be a KeyCode member; Player.Key holds the key down for exactly one
                // frame.
                Player.Key(Enum.Parse<KeyCode>(rest));
                return "";
            case "exit":
            case "enter2d":
                // The first object name ends at the first space, so it cannot contain one, while
                // the second may: `enter2d tack Car` works, but a first name like Button - Food
                // does not. Both objects must be active or Object throws.
                var names = rest.Split(' ', 2);
                var inside = Object(names[0]);
                var other = Object(names[1]);
                // exit uses 3D colliders and sends OnTriggerExit. enter2d uses 2D colliders and
                // sends OnTriggerEnter2D. In both cases the message goes to the first object's
                // scripts, with the second object's collider as the argument.
                bool exit = words[0] == "exit";
                Behaviour mine = exit ? inside.GetComponent<Collider>() : inside.GetComponent<Collider2D>();
                Behaviour theirs = exit ? other.GetComponent<Collider>() : other.GetComponent<Collider2D>();
                // As in Unity, no trigger message while either collider is disabled.
                if (mine is { enabled: true } && theirs is { enabled: true })
                    Player.Message(inside, exit ? "OnTriggerExit" : "OnTriggerEnter2D", theirs);
                return "";
            case "pause":
                // Only OnApplicationPause(true) is sent; the player keeps no pause flag, so later
                // frames run as before.
                Player.Pause(true);
                return "";
            case "resume":
                Player.Pause(false);
                return "";
            case "quit":
                // A second quit is skipped; Program also sends quit at the end of input.
                if (!Player.HasQuit) Player.Quit();
                return "";
            case "show":
                return Show();
            default:
                throw new ArgumentException("Unknown command: " + words[0]);
        }
    }

    static (Type, string) Member(string text)
    {
        // The member is the part after the last dot, so a full type name with dots still works; a
        // text with no dot makes Substring throw ArgumentOutOfRangeException.
        int dot = text.LastIndexOf('.');
        string typeName = text.Substring(0, dot);
        // Matches the short or the full name and takes the first hit across both assemblies.
        var type = assemblies.SelectMany(a => a.GetTypes()).FirstOrDefault(t => t.Name == typeName || t.FullName == typeName)
            ?? throw new ArgumentException("No type " + typeName);
        return (type, text.Substring(dot + 1));
    }

    /// <summary>The first live component of that type on an object active in the hierarchy.</summary>
    static Component Script(Type type) => Player.Scripts.FirstOrDefault(type.IsInstanceOfType)
        ?? throw new ArgumentException("No active " + type.Name + " in scene " + Application.loadedLevelName);

    /// <summary>
    /// Find sees only objects active in the hierarchy, so an inactive object is reported as
    /// missing.
    /// </summary>
    static GameObject Object(string name) => GameObject.Find(name) ?? throw new ArgumentException("No active object " + name);

    /// <summary>
    /// At most three decimals, trailing zeros dropped, a dot as separator: 0.5 prints 0.5, 1/3
    /// prints 0.333, 2 prints 2.
    /// </summary>
    static string Number(float f) => f.ToString("0.###", invariant);

    /// <summary>The screen as text: each active object that shows something, then the materials, time and sound.</summary>
    public static string Show()
    {
        // The first line names the scene, e.g. scene Kitchen.
        var screen = new StringBuilder("scene " + Application.loadedLevelName + "\n");
        // Objects come in creation order; inactive ones and those under an inactive parent are
        // skipped with all their components.
        foreach (var o in Player.Live.Where(o => o.activeInHierarchy))
        {
            // Each live component adds zero or more words in the object's component order, so the
            // Transform, added first by the GameObject constructor, leads. A failed guard, such as
            // a disabled renderer, falls through to later cases. A camera prints 2/m00 by 2/m11 of
            // its projection, which for an orthographic projection are the view's width and
            // height.
            var shown = o.components.Where(c => !c.gone).SelectMany(c => c switch
            {
                UILabel label => new[] { "\"" + label.text + "\"" },
                UISlider slider => new[] { "slider " + Number(slider.value) },
                UISprite sprite => new[] { "fill " + Number(sprite.fillAmount) },
                UI2DSprite sprite when sprite.enabled => new[] { "sprite " + (sprite.sprite2D?.name ?? "none") + (sprite.alpha == 1 ? "" : " alpha " + Number(sprite.alpha)) },
                UIToggle toggle => new[] { "toggle " + toggle.value },
                UIInput input => new[] { "input \"" + input.value + "\"" },
                SkinnedMeshRenderer mesh when mesh.enabled => new[] { "shown" }.Concat(mesh.weights.Where(w => w.Value != 0).Select(w => "blend" + w.Key + " " + Number(w.Value))),
                Renderer renderer when renderer.enabled => new[] { "shown" },
                Animator animator => (animator.enabled ? new[] { "animating" } : new string[0]).Concat(animator.integers.Where(i => i.Value != 0).Select(i => i.Key + "=" + i.Value)),
                AudioSource source when source.playing => new[] { "playing " + (source.clip?.name ?? "sound") },
                Camera camera => new[] { "view " + Number(2 / camera.projectionMatrix.m00) + "x" + Number(2 / camera.projectionMatrix.m11) },
                Transform transform => (transform.localScale.x != 1 ? new[] { "scale " + Number(transform.localScale.x) } : new string[0])
                    .Concat(transform.localPosition.ToString() != "(0, 0, 0)" ? new[] { "at " + transform.localPosition } : new string[0])
                    .Concat(transform.localEulerAngles.z != 0 ? new[] { "angle " + Number(transform.localEulerAngles.z) } : new string[0]),
                _ => new string[0],
            }).ToList();
            // A menu's children show as their path, even with nothing else on them (a panel, a button);
            // a renderer or a 2D sprite shows only while it is enabled.
            var parent = o.transform.parent;
            // A plain object is a leaf with no renderer or 2D sprite at all. A plain child, such
            // as Panel under Menu - Quit once it is active, prints as Menu - Quit/Panel even when
            // it shows nothing, while a child with only a disabled renderer prints nothing.
            bool plain = o.transform.children.Count == 0 && !o.components.Any(c => c is Renderer || c is UI2DSprite);
            // Only the direct parent's name is prefixed, one level deep whatever the depth.
            if (parent != null && (shown.Count > 0 || plain)) screen.Append(parent.gameObject.name + "/" + o.name + (shown.Count > 0 ? ": " : "\n"));
            else if (shown.Count > 0) screen.Append(o.name + ": ");
            if (shown.Count > 0) screen.Append(string.Join(", ", shown) + "\n");
        }
        // One line per material that Resources has loaded.
        foreach (var material in Resources.loaded.Values)
            screen.Append("material " + material.name + ": texture " + (material.mainTexture?.name ?? "none") + ", color " + material.color + "\n");
        // The last line always gives the time scale and whether AudioListener is paused, e.g. time
        // scale 1, audio on.
        screen.Append("time scale " + Number(Time.timeScale) + ", audio " + (AudioListener.pause ? "paused" : "on") + "\n");
        return screen.ToString();
    }
}

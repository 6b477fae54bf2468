// Stand-in for the Unity engine's object model and player loop (namespace UnityEngine). Unity is
// not rebuilt: this holds only what the game's scripts call, and Player runs scenes, messages and
// frames the way the Unity player does, for the host in example/ to drive.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool gone;    // destroyed: compares equal to null, as in Unity
        internal bool dying;   // Destroy was called; it goes at the end of the frame

        public static void Destroy(Object obj) => Player.Destroy(obj);
        public static void DontDestroyOnLoad(Object obj) => ((obj as Component)?.gameObject ?? (GameObject)obj).kept = true;

        static Object Live(Object o) => o is null || o.gone ? null : o;
        public static bool operator ==(Object a, Object b) => ReferenceEquals(Live(a), Live(b));
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => base.Equals(other);
        public override int GetHashCode() => base.GetHashCode();
        /// <summary>
        /// Gives the bare name in this stub; Unity's Object.ToString adds the type in parentheses
        /// after it.
        /// </summary>
        public override string ToString() => name;
    }

    public sealed class GameObject : Object
    {
        public string tag = "Untagged";
        internal readonly List<Component> components = new List<Component>();
        internal bool kept;
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Player.objects.Add(this);
        }

        public Transform transform { get; }
        public GameObject gameObject => this;
        public bool activeSelf => active;
        internal bool activeInHierarchy => active && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            active = value;
            // Unity sends OnEnable on activation and OnDisable on deactivation; this stub sends
            // neither, only a first Awake through Player.Awaken.
            if (value) Player.Awaken(this);
        }

        public T GetComponent<T>() where T : Component => (T)components.FirstOrDefault(c => c is T && !c.gone);
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type, true);
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            Player.Awaken(this);
            return component;
        }

        /// <summary>
        /// Only an exact name matches in this stub; Unity's Find also accepts a path with slashes,
        /// such as Parent/Child.
        /// </summary>
        public static GameObject Find(string name) => Player.Live.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
        /// <summary>
        /// An unused tag gives null in this stub, while Unity throws for a tag that is not defined
        /// in its tag manager.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag) => Player.Live.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);
    }

    public class Component : Object
    {
        internal bool awoken, started;
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public Camera camera => GetComponent<Camera>();
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// A plain field in this stub, whereas Unity's enabled property also sends OnEnable or
        /// OnDisable when it changes.
        /// </summary>
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public void Invoke(string methodName, float time) => Player.timers.Add(new Player.Timer(this, methodName, time, 0));
        public void InvokeRepeating(string methodName, float time, float repeatRate) => Player.timers.Add(new Player.Timer(this, methodName, time, repeatRate));
    }

    /// <summary>Enumerating a transform yields its direct children, active or not.</summary>
    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;
        public Vector3 localPosition;
        public Vector3 localEulerAngles;
        public Vector3 localScale = new Vector3(1, 1, 1);

        public Transform parent
        {
            get => parentTransform;
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        public IEnumerator GetEnumerator() => children.Where(c => !c.gone).ToList().GetEnumerator();
    }

    /// <summary>
    /// The player loop. The host sets the build order and a scene builder, then launches, runs
    /// frames and sends pause and quit; scripts reach it through Application, Object and Time.
    /// </summary>
    public static class Player
    {
        public static string[] BuildOrder = new string[0];
        public static Action<string> BuildScene = _ => { };
        public static bool HasQuit { get; private set; }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Timer> timers = new List<Timer>();
        internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        static readonly Queue<(string scene, bool additive)> loads = new Queue<(string, bool)>();
        static bool loading, quitAsked;

        internal static IEnumerable<GameObject> Live => objects.Where(o => !o.gone).ToList();
        internal static IEnumerable<MonoBehaviour> Scripts => Live.Where(o => o.activeInHierarchy)
            .SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(c => !c.gone && !c.dying).ToList();

        internal sealed class Timer
        {
            internal readonly MonoBehaviour target;
            internal readonly string method;
            internal readonly float repeat;
            internal float left;
            internal Timer(MonoBehaviour target, string method, float time, float repeat)
            {
                this.target = target; this.method = method; left = time; this.repeat = repeat;
            }
        }

        /// <summary>Ends every object, timer and pending load, as a new run of the player.</summary>
        public static void Reset()
        {
            foreach (var o in Live) Kill(o);
            objects.Clear(); timers.Clear(); loads.Clear(); keysDown.Clear();
            Resources.loaded.Clear();
            Time.timeScale = 1; Time.deltaTime = 0;
            AudioListener.pause = false;
            HasQuit = quitAsked = false;
        }

        /// <summary>Starts the game at scene 0, as the Unity player does.</summary>
        public static void Launch()
        {
            Reset();
            Load(BuildOrder[0], false, false);
        }

        public static void Frame(float seconds)
        {
            Time.deltaTime = seconds * Time.timeScale;
            RunStarts();
            foreach (var script in Scripts)
                if (script.enabled && script.started) Send(script, "Update");
            foreach (var timer in timers.ToList())
            {
                if (timer.target.gone) { timers.Remove(timer); continue; }
                timer.left -= Time.deltaTime;
                if (timer.left > 0) continue;
                Send(timer.target, timer.method);
                if (timer.repeat > 0) timer.left += timer.repeat; else timers.Remove(timer);
            }
            EndOfFrame();
        }

        public static void Key(KeyCode key)
        {
            keysDown.Add(key);
            Frame(1f / 30);
        }

        /// <summary>Sends a message with its arguments to every script of an object, as a trigger does.</summary>
        public static void Message(GameObject target, string message, params object[] args)
        {
            foreach (var script in target.components.OfType<MonoBehaviour>().ToList())
                if (!script.gone) Send(script, message, args);
            EndOfFrame();
        }

        public static void Pause(bool paused)
        {
            foreach (var script in Scripts) Send(script, "OnApplicationPause", paused);
            EndOfFrame();
        }

        public static void Quit()
        {
            foreach (var script in Scripts) Send(script, "OnApplicationQuit");
            PlayerPrefs.Save();
            HasQuit = true;
        }

        /// <summary>What happens at the end of every frame: destroys, scene loads, then a quit asked for.</summary>
        public static void EndOfFrame()
        {
            keysDown.Clear();
            foreach (var o in objects.Where(o => o.dying && !o.gone).ToList()) Kill(o);
            while (loads.Count > 0)
            {
                var (scene, additive) = loads.Dequeue();
                Load(scene, additive, true);
            }
            if (quitAsked && !HasQuit) Quit();
        }

        internal static void QueueLoad(string scene, bool additive) => loads.Enqueue((scene, additive));
        internal static void AskQuit() => quitAsked = true;

        internal static void Destroy(Object obj)
        {
            obj.dying = true;
            if (obj is GameObject go)
                foreach (var c in go.components) c.dying = true;
        }

        static void Kill(GameObject o)
        {
            o.gone = true;
            foreach (var c in o.components) c.gone = true;
            foreach (Transform child in o.transform) Kill(child.gameObject);
            o.transform.parent?.children.Remove(o.transform);
            objects.Remove(o);
        }

        static void Load(string scene, bool additive, bool sendLoaded)
        {
            int index = Array.IndexOf(BuildOrder, scene);
            if (index < 0) throw new ArgumentException("Scene '" + scene + "' is not in the build order.");
            if (!additive)
            {
                foreach (var o in Live.Where(o => !Kept(o))) Kill(o);
                Application.loadedLevelName = scene;
                Application.loadedLevel = index;
            }
            int first = objects.Count;
            loading = true;
            try { BuildScene(scene); } finally { loading = false; }
            foreach (var o in objects.Skip(first).ToList()) Awaken(o);
            if (sendLoaded && !additive)
                foreach (var script in Scripts) Send(script, "OnLevelWasLoaded", index);
            RunStarts();
        }

        static bool Kept(GameObject o) => o.kept || (o.transform.parent != null && Kept(o.transform.parent.gameObject));

        /// <summary>Awake for every script of an object active in the hierarchy, once, outside scene building.</summary>
        internal static void Awaken(GameObject o)
        {
            if (loading || o.gone || !o.activeInHierarchy) return;
            foreach (var c in o.components.ToList())
            {
                if (c.awoken || c.gone) continue;
                c.awoken = true;
                Send(c, "Awake");
            }
            foreach (Transform child in o.transform) Awaken(child.gameObject);
        }

        static void RunStarts()
        {
            foreach (var script in Scripts)
            {
                if (!script.awoken || script.started || !script.enabled) continue;
                script.started = true;
                Send(script, "Start");
            }
        }

        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

        /// <summary>Calls a message by name, whatever its access, as Unity does; a script without it is skipped.</summary>
        internal static void Send(Component target, string message, params object[] args)
        {
            var key = (target.GetType(), message, args.Length);
            if (!methods.TryGetValue(key, out var method))
            {
                for (var type = key.Item1; type != null && method == null; type = type.BaseType)
                    method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == message && m.GetParameters().Length == args.Length);
                methods[key] = method;
            }
            try { method?.Invoke(target, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }
    }
}

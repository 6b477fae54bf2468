// Stand-in for the Unity engine's runtime services (namespace UnityEngine): saved preferences,
// scene loading, time, input, sound, rendering state and maths. Not Unity: only the members the
// game's scripts call, doing their work in memory (PlayerPrefs in a plain text file).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Typed saved values, one a line (key, type, value, tab-separated) in the file named by the
    /// PLAYERPREFS environment variable; read at start, written on Save and on quit.
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        static readonly CultureInfo invariant = CultureInfo.InvariantCulture;

        static PlayerPrefs() => Load();

        public static string FilePath
        {
            get
            {
                var path = Environment.GetEnvironmentVariable("PLAYERPREFS");
                return string.IsNullOrEmpty(path) ? "PlayerPrefs.txt" : path;
            }
        }

        /// <summary>Reads the file again, dropping what is in memory; no file means no saved value.</summary>
        public static void Load()
        {
            values.Clear();
            if (!File.Exists(FilePath)) return;
            foreach (var line in File.ReadAllLines(FilePath))
            {
                var parts = line.Split('\t', 3);
                if (parts.Length < 3) continue;
                values[parts[0]] = parts[1] switch
                {
                    "int" => int.Parse(parts[2], invariant),
                    "float" => float.Parse(parts[2], invariant),
                    _ => (object)parts[2],
                };
            }
        }

        public static void Save() => File.WriteAllLines(FilePath, values.Select(kv => kv.Key + "\t" + kv.Value switch
        {
            int i => "int\t" + i.ToString(invariant),
            float f => "float\t" + f.ToString(invariant),
            _ => "string\t" + kv.Value,
        }));

        static T Get<T>(string key, T defaultValue) => values.TryGetValue(key, out var v) && v is T t ? t : defaultValue;
        public static int GetInt(string key) => Get(key, 0);
        public static int GetInt(string key, int defaultValue) => Get(key, defaultValue);
        public static float GetFloat(string key) => Get(key, 0f);
        public static float GetFloat(string key, float defaultValue) => Get(key, defaultValue);
        public static string GetString(string key) => Get(key, "");
        public static void SetInt(string key, int value) => values[key] = value;
        public static void SetFloat(string key, float value) => values[key] = value;
        public static void SetString(string key, string value) => values[key] = value;
    }

    /// <summary>
    /// Unity's SystemLanguage lists far more languages; this stub has only these five, so
    /// systemLanguage turns any LANG prefix other than en, fr, de and pt into Unknown.
    /// </summary>
    public enum SystemLanguage { English, French, German, Portuguese, Unknown }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; }
        public static int loadedLevel { get; internal set; }
        public static void LoadLevel(string name) => Player.QueueLoad(name, false);
        public static void LoadLevel(int index) => Player.QueueLoad(Player.BuildOrder[index], false);
        public static void LoadLevelAdditive(string name) => Player.QueueLoad(name, true);
        public static void Quit() => Player.AskQuit();

        /// <summary>From the LANG environment variable: en, fr, de, pt; anything else is Unknown.</summary>
        public static SystemLanguage systemLanguage
        {
            get
            {
                var lang = Environment.GetEnvironmentVariable("LANG") ?? "";
                return lang.Length < 2 ? SystemLanguage.Unknown : lang.Substring(0, 2) switch
                {
                    "en" => SystemLanguage.English,
                    "fr" => SystemLanguage.French,
                    "de" => SystemLanguage.German,
                    "pt" => SystemLanguage.Portuguese,
                    _ => SystemLanguage.Unknown,
                };
            }
        }
    }

    public static class Time
    {
        /// <summary>The frame's seconds times timeScale.</summary>
        public static float deltaTime { get; internal set; }
        public static float timeScale = 1;
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => Player.keysDown.Contains(key);
    }

    public static class AudioListener
    {
        /// <summary>
        /// Setting pause only stores the flag in this stub; in Unity it pauses all audio playback.
        /// </summary>
        public static bool pause;
    }

    public class AudioClip : Object { }
    public class Sprite : Object { }
    public class Texture : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        internal bool playing;
        /// <summary>
        /// Play and Stop only set a flag in this stub, unlike Unity's AudioSource, which starts and
        /// stops the clip's sound.
        /// </summary>
        public void Play() => playing = true;
        public void Stop() => playing = false;
    }

    public class Material : Object
    {
        public Texture mainTexture;
        public Color color = new Color(1, 1, 1, 1);
    }

    public static class Resources
    {
        internal static readonly Dictionary<string, Material> loaded = new Dictionary<string, Material>();

        /// <summary>One shared Material per path whose file exists under the game's Resources folder, else null.</summary>
        public static Object Load(string path, Type systemTypeInstance)
        {
            // Any type other than Material gives null in this stub, unlike Unity's Resources.Load,
            // which returns assets of whatever type is asked for.
            if (systemTypeInstance != typeof(Material)) return null;
            if (loaded.TryGetValue(path, out var material)) return material;
            var file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            var folder = Path.GetDirectoryName(file);
            if (!Directory.Exists(folder) || Directory.GetFiles(folder, Path.GetFileName(file) + ".*").Length == 0) return null;
            return loaded[path] = new Material { name = path };
        }
    }

    public class Renderer : Behaviour { }

    public class SkinnedMeshRenderer : Renderer
    {
        internal readonly SortedDictionary<int, float> weights = new SortedDictionary<int, float>();
        public float GetBlendShapeWeight(int index) => weights.TryGetValue(index, out var w) ? w : 0;
        public void SetBlendShapeWeight(int index, float value) => weights[index] = value;
    }

    public class Animator : Behaviour
    {
        internal readonly SortedDictionary<string, int> integers = new SortedDictionary<string, int>(StringComparer.Ordinal);
        public void SetInteger(string name, int value) => integers[name] = value;
    }

    public class Collider : Behaviour { }
    public class Collider2D : Behaviour { }

    public class Camera : Behaviour
    {
        /// <summary>The camera tagged MainCamera.</summary>
        public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>();
        /// <summary>
        /// Unity computes projectionMatrix from the camera's own settings; this stub starts from a
        /// fixed orthographic box, and nothing here derives it from nearClipPlane or farClipPlane.
        /// </summary>
        public Matrix4x4 projectionMatrix = Matrix4x4.Ortho(-1, 1, -1, 1, 0.3f, 1000);
        public float nearClipPlane = 0.3f;
        public float farClipPlane = 1000;
    }

    public struct Matrix4x4
    {
        public float m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23, m30, m31, m32, m33;

        /// <summary>The orthographic projection of that box, as OpenGL's glOrtho builds it.</summary>
        public static Matrix4x4 Ortho(float left, float right, float bottom, float top, float zNear, float zFar) => new Matrix4x4
        {
            m00 = 2 / (right - left),
            m11 = 2 / (top - bottom),
            m22 = -2 / (zFar - zNear),
            m03 = -(right + left) / (right - left),
            m13 = -(top + bottom) / (top - bottom),
            m23 = -(zFar + zNear) / (zFar - zNear),
            m33 = 1,
        };
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "RGBA({0:0.###}, {1:0.###}, {2:0.###}, {3:0.###})", r, g, b, a);
    }

    public static class Mathf
    {
        public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
        public static int Clamp(int value, int min, int max) => value < min ? min : value > max ? max : value;
        /// <summary>Rounds half to even, as Unity's Mathf.Round does.</summary>
        public static float Round(float f) => (float)Math.Round(f);
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();
        /// <summary>An int from min up to max, max excluded.</summary>
        public static int Range(int min, int max) => random.Next(min, max);
    }

    public enum TextAnchor { LowerCenter }
}

// Stand-in for UnityEngine's runtime services: Time, Input, Screen, Application, Debug, PlayerPrefs,
// Resources and JsonUtility. Time and Input hold what the host sets; PlayerPrefs keep their values in
// memory and Save writes them to the file that the environment variable UNITY_PLAYERPREFS names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    public static class Time
    {
        static float scale = 1f;
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        /// <summary>
        /// Gives the unscaled time that the host has advanced, not wall-clock time as in Unity.
        /// </summary>
        public static float realtimeSinceStartup => unscaledTime;
        /// <summary>
        /// Does not restart when a scene loads, unlike Unity, where it counts from the latest level
        /// load; only Reset zeroes it here.
        /// </summary>
        public static float timeSinceLevelLoad => time;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static int frameCount => Engine.FrameCount;
        public static float timeScale { get => scale; set => scale = Math.Max(0f, value); }
        internal static void Advance(float seconds)
        {
            unscaledDeltaTime = seconds; unscaledTime += seconds;
            deltaTime = seconds * scale; time += deltaTime;
        }
        internal static void Reset() { scale = 1f; time = deltaTime = unscaledTime = unscaledDeltaTime = 0f; }
    }

    public enum KeyCode
    {
        None, Return, KeypadEnter, LeftShift, RightShift, Escape, Space, Mouse0, Mouse1, Mouse2
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
        public int fingerId;
    }

    /// <summary>The input state of this frame, as the host sets it; the "down" and "up" marks last one frame.</summary>
    public static class Input
    {
        static readonly HashSet<string> held = new HashSet<string>(), down = new HashSet<string>(), up = new HashSet<string>();
        public static Vector3 mousePosition { get; set; }
        public static float mouseScrollDelta { get; set; }
        public static int touchCount { get; set; }
        public static bool anyKey => held.Count > 0;
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        static string Key(KeyCode k) => k.ToString().ToLowerInvariant();
        /// <summary>The host presses a key (a name such as "h", "left", "return" or "mouse0").</summary>
        public static void Press(string key) { key = key.ToLowerInvariant(); held.Add(key); down.Add(key); }
        public static void Release(string key) { key = key.ToLowerInvariant(); if (held.Remove(key)) up.Add(key); }
        public static void SetAxis(string axis, float value) => axes[axis] = value;
        internal static void EndFrame()
        {
            down.Clear(); up.Clear();
            axes.Remove("Mouse ScrollWheel");
        }
        internal static void Reset() { held.Clear(); down.Clear(); up.Clear(); axes.Clear(); mousePosition = Vector3.zero; touchCount = 0; }

        public static bool GetKey(string name) => held.Contains(name.ToLowerInvariant());
        public static bool GetKeyDown(string name) => down.Contains(name.ToLowerInvariant());
        public static bool GetKeyUp(string name) => up.Contains(name.ToLowerInvariant());
        public static bool GetKey(KeyCode k) => GetKey(Key(k));
        public static bool GetKeyDown(KeyCode k) => GetKeyDown(Key(k));
        public static bool GetKeyUp(KeyCode k) => GetKeyUp(Key(k));
        public static bool GetMouseButton(int b) => GetKey("mouse" + b);
        public static bool GetMouseButtonDown(int b) => GetKeyDown("mouse" + b);
        public static bool GetMouseButtonUp(int b) => GetKeyUp("mouse" + b);
        public static float GetAxis(string axis) => axes.TryGetValue(axis, out float v) ? v : 0f;
        /// <summary>
        /// Any index, even one past touchCount, gives a touch at the mouse position in phase Began
        /// with finger 0; Unity throws for an index out of range.
        /// </summary>
        public static Touch GetTouch(int index) => new Touch { position = mousePosition };
    }

    public static class Screen
    {
        public static int width { get; set; } = 1440;
        public static int height { get; set; } = 900;
        public static bool fullScreen { get; set; }
        public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
    }

    public enum RuntimePlatform { OSXEditor, OSXPlayer, WindowsPlayer, WindowsEditor, IPhonePlayer, Android, LinuxPlayer, LinuxEditor, WebGLPlayer }

    public static class Application
    {
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.WindowsPlayer;
        public static int targetFrameRate { get; set; } = -1;
        public static bool isEditor => false;
        public static bool isMobilePlatform => platform == RuntimePlatform.IPhonePlayer || platform == RuntimePlatform.Android;
        public static string version { get; set; } = "1.0";
        /// <summary>
        /// Gives the shared temp folder, unlike Unity's folder for each application.
        /// </summary>
        public static string persistentDataPath => Path.GetTempPath();
        public static bool runInBackground { get; set; }
        /// <summary>
        /// Only logs the link; Unity opens it in the system's browser.
        /// </summary>
        public static void OpenURL(string url) => Engine.Log("[OpenURL] " + url);
        public static void Quit() { Engine.QuitRequested = true; Engine.Log("[Quit]"); }
        public static bool CanStreamedLevelBeLoaded(string name) => Engine.SceneNames.Contains(name);
        public static bool CanStreamedLevelBeLoaded(int index) => index >= 0 && index < Engine.SceneNames.Count;
    }

    public static class Debug
    {
        public static void Log(object message) => Engine.Log(message?.ToString() ?? "Null");
        public static void Log(object message, Object context) => Log(message);
        public static void LogFormat(string format, params object[] args) => Log(string.Format(format, args));
        /// <summary>
        /// Warnings are written as plain log lines with no warning level, unlike Unity.
        /// </summary>
        public static void LogWarning(object message) => Log(message);
        public static void LogError(object message) => Log("ERROR " + message);
        public static void LogException(Exception e) => Engine.ReportException(e);
        public static void DrawLine(Vector3 a, Vector3 b, Color c) { }
        public static void DrawRay(Vector3 a, Vector3 d, Color c) { }
    }

    /// <summary>Typed values, as in Unity: a key read as another type than it was set gives the default.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values;
        static string File => Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS");
        static Dictionary<string, object> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, object>();
                if (!string.IsNullOrEmpty(File) && System.IO.File.Exists(File))
                    foreach (var pair in JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(System.IO.File.ReadAllText(File)))
                    {
                        JsonElement v = pair.Value[1];
                        switch (pair.Value[0].GetString())
                        {
                            case "int": values[pair.Key] = v.GetInt32(); break;
                            case "float": values[pair.Key] = v.GetSingle(); break;
                            default: values[pair.Key] = v.GetString(); break;
                        }
                    }
                return values;
            }
        }
        static T Get<T>(string key, T defaultValue) => Values.TryGetValue(key, out object v) && v is T t ? t : defaultValue;

        public static void SetInt(string key, int value) => Values[key] = value;
        public static void SetFloat(string key, float value) => Values[key] = value;
        public static void SetString(string key, string value) => Values[key] = value ?? "";
        public static int GetInt(string key, int defaultValue = 0) => Get(key, defaultValue);
        public static float GetFloat(string key, float defaultValue = 0f) => Get(key, defaultValue);
        public static string GetString(string key, string defaultValue = "") => Get(key, defaultValue);
        public static bool HasKey(string key) => Values.ContainsKey(key);
        public static void DeleteKey(string key) => Values.Remove(key);
        public static void DeleteAll() => Values.Clear();
        public static void Save()
        {
            if (string.IsNullOrEmpty(File)) return;
            var typed = Values.ToDictionary(p => p.Key, p => new object[] { p.Value is int ? "int" : p.Value is float ? "float" : "string", p.Value });
            System.IO.File.WriteAllText(File, JsonSerializer.Serialize(typed));
        }
        /// <summary>Forgets what is in memory, so that the next use reads the file again (a new start).</summary>
        public static void Reload() => values = null;
    }

    /// <summary>What the host registered under a name, else a blank placeholder of the type asked (missing art).</summary>
    public static class Resources
    {
        static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
        public static void Register(string path, Object asset) => assets[path] = asset;
        internal static void Clear() => assets.Clear();
        public static Object Load(string path) => Load(path, typeof(Object));
        public static T Load<T>(string path) where T : Object => (T)Load(path, typeof(T));
        public static Object Load(string path, Type type)
        {
            if (assets.TryGetValue(path, out Object o) && type.IsInstanceOfType(o)) return o;
            if (type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type)) return null;
            // When nothing of the asked type is registered, any type other than Object, GameObject
            // or a component gets a new blank instance named after the path, where Unity's
            // Resources.Load gives null.
            var blank = (Object)Activator.CreateInstance(type, true);
            blank.name = path;
            return blank;
        }
    }

    public static class JsonUtility
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };
        /// <summary>
        /// System.Text.Json writes public properties and public fields but skips private fields
        /// marked SerializeField, unlike Unity's JsonUtility, which takes public and SerializeField
        /// fields and no properties.
        /// </summary>
        public static string ToJson(object obj) => JsonSerializer.Serialize(obj, obj.GetType(), options);
        public static string ToJson(object obj, bool prettyPrint) =>
            JsonSerializer.Serialize(obj, obj.GetType(), new JsonSerializerOptions(options) { WriteIndented = prettyPrint });
        public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, options);
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
    [AttributeUsage(AttributeTargets.Field)] public sealed class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    [AttributeUsage(AttributeTargets.Field)] public sealed class TooltipAttribute : Attribute { public TooltipAttribute(string tip) { } }
    [AttributeUsage(AttributeTargets.Field)] public sealed class TextAreaAttribute : Attribute { public TextAreaAttribute() { } public TextAreaAttribute(int a, int b) { } }
    [AttributeUsage(AttributeTargets.Class)] public sealed class RequireComponent : Attribute { public RequireComponent(Type t) { } }
}

// The Unity player's part: a fresh start of the game (static state as at launch, the stand-in web
// server on 127.0.0.1, PlayerPrefs from their file), the frame loop at a fixed step, the user's
// actions and the texts on screen.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Player : IDisposable
{
    public const float FrameTime = 1f / 30f;
    static readonly Dictionary<FieldInfo, object> launchStatics = new Dictionary<FieldInfo, object>();
    GameWebServer server;

    static Player()
    {
        foreach (Type t in typeof(GameManager).Assembly.GetTypes().Where(t => !t.IsGenericTypeDefinition))
            foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (!f.IsLiteral && !f.IsInitOnly) launchStatics[f] = Copy(f.GetValue(null));
    }
    static object Copy(object value) =>
        value is IList list && value.GetType().IsGenericType ? Activator.CreateInstance(value.GetType(), list) : value;

    /// <summary>The log lines of this run.</summary>
    public readonly List<string> Log = new List<string>();

    /// <summary>The web server's data folder (the update and new-game files): the shipped one unless set.</summary>
    public string WebData = System.IO.Path.Combine(AppContext.BaseDirectory, "WebServer", "data");
    /// <summary>Where the web server keeps its scores between runs; none when null.</summary>
    public string ScoresFile = Environment.GetEnvironmentVariable("GAME_SCORES_FILE");
    public GameWebServer Server => server;
    /// <summary>The seed of UnityEngine.Random, so that a run can be repeated (GAME_RANDOM_SEED, else 2).</summary>
    public int Seed = int.TryParse(Environment.GetEnvironmentVariable("GAME_RANDOM_SEED"), out int seed) ? seed : 2;

    /// <summary>A fresh start: the game's statics as at launch, PlayerPrefs read again, "Intro" loaded.</summary>
    public void Start(string firstScene = "Intro")
    {
        Engine.Reset();
        UnityEngine.Random.InitState(Seed);
        foreach (var pair in launchStatics) pair.Key.SetValue(null, Copy(pair.Value));
        PlayerPrefs.Reload();
        Engine.Logged += Log.Add;
        server = new GameWebServer(WebData, ScoresFile);
        Environment.SetEnvironmentVariable("GAME_WEB_SERVER", server.Address);
        Engine.SceneLoader = Scenes.Build;
        foreach (string name in Scenes.Names) Engine.SceneNames.Add(name);
        Engine.LoadScene(firstScene);
        Frames(2);
    }

    public void Frames(int count)
    {
        for (int i = 0; i < count && !Engine.QuitRequested; i++) Engine.Step(FrameTime);
    }

    /// <summary>Runs frames for the given seconds of play (unscaled time).</summary>
    public void Wait(float seconds) => Frames((int)Math.Ceiling(seconds / FrameTime));

    /// <summary>
    /// One action of the user's: call:[Script.]method[=arg] (a button's handler), key:K (press and
    /// release), click:X,Y and rclick:X,Y (mouse at a screen point), clickon:Object (at the object's
    /// place on screen), set:Object=value or type:Object=value (an input field, slider or toggle), wait:SECONDS, screen (print the texts),
    /// press:K and release:K (a key or mouse0/mouse1 held down, then let go), move:X,Y (the mouse only), show:[Object:]Type.member (print a value), watch:[Object:]Type.member=SECONDS
    /// (run that long, printing each change of the value),
    /// load:Scene (a scene opened straight away, as in the editor), seed:N (Random.InitState, for a repeatable run).
    /// </summary>
    public void Do(string action)
    {
        int colon = action.IndexOf(':');
        string verb = colon < 0 ? action : action.Substring(0, colon), arg = colon < 0 ? "" : action.Substring(colon + 1);
        switch (verb)
        {
            case "call": Call(arg); Frames(1); break;
            case "key": Input.Press(arg); Frames(1); Input.Release(arg); Frames(1); break;
            case "click": Click(ParsePoint(arg), 0); break;
            case "rclick": Click(ParsePoint(arg), 1); break;
            case "clickon": Click(Camera.main.WorldToScreenPoint(Find(arg).transform.position), 0); break;
            case "scroll": Input.SetAxis("Mouse ScrollWheel", float.Parse(arg, CultureInfo.InvariantCulture)); Frames(1); break;
            case "type":
            case "set":
                {
                    int eq = arg.IndexOf('=');
                    GameObject target = Find(arg.Substring(0, eq));
                    string value = arg.Substring(eq + 1);
                    if (target.GetComponent<Slider>() is Slider slider) slider.value = float.Parse(value, CultureInfo.InvariantCulture);
                    else if (target.GetComponent<Toggle>() is Toggle toggle) toggle.isOn = bool.Parse(value);
                    else target.GetComponent<InputField>().text = value;
                    Frames(1);
                    break;
                }
            case "load": UnityEngine.SceneManagement.SceneManager.LoadScene(arg); Frames(1); break;
            case "wait": Wait(float.Parse(arg, CultureInfo.InvariantCulture)); break;
            case "seed": UnityEngine.Random.InitState(int.Parse(arg, CultureInfo.InvariantCulture)); break;
            case "move": Input.mousePosition = ParsePoint(arg); Frames(1); break;
            case "press": Input.Press(arg); Frames(1); break;
            case "release": Input.Release(arg); Frames(1); break;
            case "show": Console.WriteLine(arg + " = " + Show(arg)); break;
            case "watch":
                {
                    int eq = arg.LastIndexOf('=');
                    string what = arg.Substring(0, eq), last = null;
                    for (int i = 0; i < Math.Ceiling(float.Parse(arg.Substring(eq + 1), CultureInfo.InvariantCulture) / FrameTime); i++, Frames(1))
                        if (Show(what) is string now && now != last) Console.WriteLine($"{Time.unscaledTime:0.00}s {what} = {last = now}");
                    break;
                }
            case "screen": foreach (string line in ScreenTexts()) Console.WriteLine(line); break;
            default: throw new ArgumentException("unknown action " + action);
        }
    }

    /// <summary>
    /// A value of the game, as a debugger shows it: "[Object:]Type.member[.member...]": a static of the
    /// Type, or a member of the Type component on the object (else of the scene's first Type); a later
    /// part is a member, else a component of what came before; over a list, an index or else taken of each element.
    /// </summary>
    public static string Show(string what)
    {
        try { return ShowOrThrow(what); }
        catch (Exception e) when (!(e is ArgumentException)) { throw new ArgumentException("cannot show " + what + ": " + e.Message); }
    }
    static string ShowOrThrow(string what)
    {
        int colon = what.IndexOf(':');
        string[] path = what.Substring(colon + 1).Split('.');
        Type type = Types.First(t => t.Name == path[0]);
        MemberInfo m = type.GetMember(path[1], All).First();
        bool isStatic = m is FieldInfo f ? f.IsStatic : ((PropertyInfo)m).GetGetMethod(true).IsStatic;
        object value = isStatic ? null : type == typeof(GameObject) ? Find(what.Substring(0, colon)) : colon > 0 ? (object)Find(what.Substring(0, colon)).GetComponent(type)
            : Engine.AllObjects().Select(g => g.GetComponent(type)).First(c => c != null);
        foreach (string name in path.Skip(1)) value = Step(value, type, name);
        return Format(value);
    }
    static readonly Type[] Types = new[] { typeof(GameManager), typeof(Engine), typeof(Text) }.SelectMany(t => t.Assembly.GetTypes()).ToArray();
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;
    static object Step(object target, Type type, string name)
    {
        if (target is IList items && int.TryParse(name, out int index)) return items[index];
        if (target is IList list) return list.Cast<object>().Select(e => Step(e, e?.GetType(), name)).ToList();
        MemberInfo m = (target?.GetType() ?? type).GetMember(name, All).FirstOrDefault();
        if (m == null) return (target as GameObject ?? ((Component)target).gameObject).GetComponent(Types.First(t => t.Name == name));
        return m is FieldInfo f ? f.GetValue(target) : ((PropertyInfo)m).GetValue(target);
    }
    static string Format(object value) =>
        value is IList list ? "[" + string.Join(", ", list.Cast<object>().Select(Format)) + "]"
        : value is IFormattable x ? x.ToString(null, CultureInfo.InvariantCulture) : value?.ToString() ?? "null";

    static Vector3 ParsePoint(string s)
    {
        string[] p = s.Split(',');
        return new Vector3(float.Parse(p[0], CultureInfo.InvariantCulture), float.Parse(p[1], CultureInfo.InvariantCulture), 0f);
    }

    public void Click(Vector3 screenPoint, int button)
    {
        Input.mousePosition = screenPoint;
        Input.Press("mouse" + button); Frames(1);
        Input.Release("mouse" + button); Frames(1);
    }

    /// <summary>An object of the scene by name or path, active or not.</summary>
    public static GameObject Find(string name) =>
        GameObject.Find(name) ?? Engine.AllObjects().FirstOrDefault(g => Path(g.transform).EndsWith("/" + name.TrimStart('/')) || g.name == name)
        ?? throw new ArgumentException("no object " + name);

    /// <summary>Calls a public method of a script of the scene, as a button's click does.</summary>
    public static void Call(string target)
    {
        string arg = null;
        int eq = target.IndexOf('=');
        if (eq >= 0) { arg = target.Substring(eq + 1); target = target.Substring(0, eq); }
        int dot = target.LastIndexOf('.');
        string script = dot < 0 ? null : target.Substring(0, dot), method = target.Substring(dot + 1);
        var candidates = Engine.AllObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<MonoBehaviour>())
            .Where(mb => mb.enabled && (script == null || mb.GetType().Name == script));
        foreach (MonoBehaviour mb in candidates)
        {
            MethodInfo m = mb.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(x => x.Name == method && x.GetParameters().Length == (arg == null ? 0 : 1));
            if (m == null) continue;
            object[] args = arg == null ? null : new[] { Convert(arg, m.GetParameters()[0].ParameterType) };
            try { m.Invoke(mb, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
            return;
        }
        throw new ArgumentException("no script on screen has a public " + target);
    }
    static object Convert(string s, Type t) =>
        t.IsEnum ? Enum.Parse(t, s) : System.Convert.ChangeType(s, t, CultureInfo.InvariantCulture);

    public static string Path(Transform t) => t.parent == null ? "/" + t.name : Path(t.parent) + "/" + t.name;

    /// <summary>The texts on screen: every enabled Text on an active object, with its object's path.</summary>
    public List<string> ScreenTexts() =>
        Engine.AllObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<Text>())
            .Where(t => t.enabled && !string.IsNullOrEmpty(t.text))
            .Select(t => Path(t.transform) + ": " + t.text.Replace("\n", " | ")).ToList();

    public void Dispose()
    {
        server?.Dispose();
        Engine.Logged -= Log.Add;
    }
}

// The scenes, which are not written: for each scene name that the code loads, the scripts that the
// scene holds, on objects named as the code looks them up. After a scene is built, every Inspector
// field left empty is filled with a blank placeholder: a field of a component type gets an object of
// that type (shared by field name within the scene), one of a script type gets the scene's instance.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>
    /// Maps each scene name to the steps that create its objects in the active scene. Build looks a
    /// name up here first and then in airportBuilders, so a name found here wins.
    /// </summary>
    static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>
    {
        ["Intro"] = () =>
        {
            Script<GameManager>("GameManager");
            Script<Stats>("Stats");
            Script<SteamManager>("SteamManager");
            Script<SteamAchievements>("SteamAchievements");
            // UI adds a Text only because the last part of the path is named "Text". The parents
            // Canvas and newVersionNotification are created on the way, with RectTransforms.
            UI("Canvas/newVersionNotification/Text");
            Script<UIControl_Intro>("UIControl");
        },
        ["Instructions"] = () =>
        {
            Script<Instructions>("UIControl");
            // Children makes each named child under Canvas and returns Canvas itself, so
            // mobile_instructions1 sits on the object whose children its lookups expect.
            Children("Canvas", "Text", "Text (1)", "Text (3)", "mainMenu", "next").AddComponent<mobile_instructions1>();
        },
        ["Instructions2"] = () => { Script<Instructions2>("UIControl"); Children("Canvas", "mainMenu", "next").AddComponent<mobile_instructions2>(); },
        ["Instructions3"] = () => { Script<Instructions3>("UIControl"); Children("Canvas", "mainMenu", "next").AddComponent<mobile_instructions3>(); },
        ["Instructions4"] = () =>
        {
            Script<Instructions4>("UIControl");
            Children("Canvas", "Text (5)", "achievements", "keyboard stuff", "mainMenu").AddComponent<mobile_instructions4>();
        },
        ["Tutorial"] = () => Script<UIControl_tutorial>("UIControl"),
        ["ChooseLevel"] = () =>
        {
            // Both Children calls resolve "Canvas" to the same root object, because Object reuses
            // a root of that name in the active scene. Both scripts therefore share one Canvas
            // that holds the children of both lists.
            Children("Canvas", "Unlock", "howToBuyPopup", "messageSentPopup", "supportPopup").AddComponent<UIControl_ChooseLevel>();
            Children("Canvas", "Back", "Challenges", "Chicago", "Chicago_buy", "Help", "HongKong", "HongKong_buy", "HongKong_text", "JFK",
                "Jfk_buy", "LondonCity", "Lukla", "Lukla_buy", "Miami", "Miami_buy", "Panel", "ReportABug", "RestorePurchasesButton",
                "SanFrancisco", "SanFrancisco_buy", "Toronto", "Toronto_buy", "chicago_text", "header", "jfk_text", "londoncity_text",
                "lukla_text", "miami_text", "pleaseWait", "sanfrancisco_text", "toronto_text").AddComponent<mobile_ChooseLevel>();
            Script<Purchaser>("Purchaser");
        },
        ["ChooseTrafficPattern"] = () =>
        {
            Texts("Canvas/ButtonA_object/ButtonA", "Canvas/ButtonB_object/ButtonB");
            Script<UIControl_ChooseTrafficPattern>("UIControl");
            Children("Canvas", "Back", "Panel", "Pattern A", "Pattern B", "header").AddComponent<mobile_choose_traffic_pattern>();
        },
        ["ChooseGameMode"] = () =>
        {
            Texts("Canvas/emergenciesOption/emergenciesNoneText", "Canvas/emergenciesOption/emergenciesRateText",
                "Canvas/noEmergenciesGameObject/noEmergenciesText");
            // The slider is limited to whole values up to 3. Its listener calls EmergenciesAdjust,
            // as an Inspector-wired onValueChanged would, so
            // set:Canvas/emergenciesOption/emergenciesSlider=2 reaches the control script.
            Slider rate = UI("Canvas/emergenciesOption/emergenciesSlider").AddComponent<Slider>();
            rate.maxValue = 3;
            rate.wholeNumbers = true;
            UIControl_ChooseGameMode control = Script<UIControl_ChooseGameMode>("UIControl");
            rate.onValueChanged.AddListener(_ => control.EmergenciesAdjust());
            Children("Canvas", "Back", "BuildingTraffic", "ContinuousPlay", "Move100", "Panel", "TimeTrial", "TimeTrial20", "emergencies",
                "header", "noEmergencies").AddComponent<mobile_choose_game_mode>();
        },
        ["Challenges"] = () =>
        {
            // Creates challenge1 through challenge10, each ending in an object named "Text", which
            // therefore gets a Text.
            for (int i = 1; i <= 10; i++) UI("Canvas/challenge" + i + "/button/Button/Text");
            Texts("Canvas/counter");
            // Here the script sits on the Canvas root rather than on a separate UIControl object.
            Script<UIControl_Challenges>("Canvas");
        },
        ["FreeVersion"] = () =>
        {
            Texts("Canvas/header", "Canvas/price");
            Script<UIControl_FreeVersion>("UIControl");
            Script<Purchaser>("Purchaser");
            // The Image is added before the script, so DownloadNewProductImage shares an object
            // that already has an Image.
            UI("Canvas/productImage").AddComponent<Image>();
            Script<DownloadNewProductImage>("Canvas/productImage");
        },
        // The menu's settings scene holds none of these scripts: the game's settings are the airport's Settings panel.
        ["Settings"] = () => { },
        ["PlayingLimitedVersion"] = () => Script<UIControl_PlayingLimitedVersion>("UIControl"),
        ["LocalHighScores"] = () =>
        {
            Texts("Canvas/challengesComplete");
            Script<LocalHighScores>("UIControl");
        },
        ["CareerStats"] = () => Script<CareerStats>("UIControl"),
        ["CareerStatsExplained"] = () => Script<CareerStatsExplained>("UIControl"),
        ["SubmitScore"] = () =>
        {
            Texts("Canvas/pointsTextField");
            Script<SubmitScore>("UIControl");
        },
        ["HighScores"] = () =>
        {
            Script<HighScores>("UIControl");
            Children("Canvas", "LocalScores", "MainMenu").AddComponent<mobile_highScores>();
            Script<NewBehaviourScript>("ScoresRequest");
        },
    };

    /// <summary>The scene names of the build.</summary>
    public static IEnumerable<string> Names => builders.Keys.Concat(airportBuilders.Keys);

    /// <summary>Builds a scene: the host's part of SceneManager's load.</summary>
    public static void Build(string name)
    {
        // Placeholders are cached per scene only. Clearing them keeps a new scene from reusing
        // objects made while building the previous one.
        placeholders.Clear();
        // An unknown name builds nothing, but the fill and afterFill below still run.
        if (builders.TryGetValue(name, out Action build) || airportBuilders.TryGetValue(name, out build)) build();
        FillInspectorFields();
        // afterFill runs after the fill so it can empty fields the fill just set. Resetting it to
        // null confines it to this one build.
        afterFill?.Invoke(); afterFill = null;
    }

    /// <summary>An object at a path ("a/b/c"), made with its parents where they are missing.</summary>
    public static GameObject Object(string path, bool ui = false)
    {
        // Walks the path one part at a time. The first part is matched only against root objects
        // of the active scene; later parts use parent.Find. For "Canvas/a/b", an existing Canvas
        // and a are reused and only b is created.
        Transform parent = null;
        GameObject go = null;
        foreach (string part in path.Split('/'))
        {
            Transform existing = parent != null ? parent.Find(part)
                : Engine.AllObjects().FirstOrDefault(g => g.transform.parent == null && g.name == part && g.scene.name == Engine.ActiveSceneName)?.transform;
            if (existing != null) go = existing.gameObject;
            else
            {
                // The ui flag affects only newly made parts: these get a RectTransform. An
                // existing object is returned as it is.
                go = ui ? new GameObject(part, typeof(RectTransform)) : new GameObject(part);
                // With parent still null, this makes the new object a root.
                go.transform.SetParent(parent, false);
            }
            parent = go.transform;
        }
        return go;
    }

    /// <summary>A UI object at a path; its last part holds a Text when it is named "Text".</summary>
    public static GameObject UI(string path)
    {
        GameObject go = Object(path, true);
        // The GetComponent check keeps a repeated UI call on the same path from adding a second
        // Text.
        if (go.name == "Text" && go.GetComponent<Text>() == null) go.AddComponent<Text>();
        return go;
    }

    /// <summary>UI objects holding a Text each.</summary>
    public static void Texts(params string[] paths)
    {
        foreach (string path in paths) UI(path).AddComponent<Text>();
    }

    /// <summary>A UI object with the named children: what a script's transform.Find looks up.</summary>
    public static GameObject Children(string path, params string[] names)
    {
        foreach (string name in names) UI(path + "/" + name);
        // Object is called again only to return the parent; by now every part of the path exists.
        return Object(path, true);
    }

    public static T Script<T>(string path) where T : Component => Object(path, true).AddComponent<T>();

    // ---- Inspector fields ----
    static readonly Dictionary<(string, Type), object> placeholders = new Dictionary<(string, Type), object>();
    /// <summary>Set by a builder: empties the fields that the scene leaves empty though the fill would set them.</summary>
    static Action afterFill;

    /// <summary>
    /// Collects every game script in the active scene, then fills its empty serialized fields. The
    /// type walk stops at MonoBehaviour and uses DeclaredOnly, so private fields declared in base
    /// classes are also covered, each once.
    /// </summary>
    static void FillInspectorFields()
    {
        List<MonoBehaviour> scripts = Engine.AllObjects().Where(g => g.scene.name == Engine.ActiveSceneName)
            .SelectMany(g => g.GetComponents<MonoBehaviour>()).Where(IsGameScript).ToList();
        foreach (MonoBehaviour script in scripts)
            for (Type t = script.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Only fields Unity would serialize count: public or [SerializeField], and not
                    // [NonSerialized].
                    if (!(f.IsPublic || f.IsDefined(typeof(SerializeField))) || f.IsDefined(typeof(NonSerializedAttribute))) continue;
                    // The bool conversion of UnityEngine.Object is false for a destroyed object
                    // too, so such a field is refilled. Non-Unity values like ints fall through
                    // and get no placeholder.
                    if (f.GetValue(script) is UnityEngine.Object o && o) continue;
                    object value = Placeholder(f.Name, f.FieldType, scripts);
                    if (value != null) f.SetValue(script, value);
                }
    }

    /// <summary>
    /// Only scripts from the game's own assembly are filled; engine and UI components are left
    /// alone.
    /// </summary>
    static bool IsGameScript(MonoBehaviour mb) => mb.GetType().Assembly == typeof(GameManager).Assembly;

    /// <summary>
    /// Resolves a field in this order. A game-script type takes the first scene script of that
    /// type, possibly null. A non-Unity type gets nothing. Otherwise the cache is checked, then an
    /// object of the scene named like the field, and finally a new object is made under
    /// "[inspector]".
    /// </summary>
    static object Placeholder(string name, Type type, List<MonoBehaviour> scripts)
    {
        if (type.IsSubclassOf(typeof(MonoBehaviour)) && type.Assembly == typeof(GameManager).Assembly)
            return scripts.FirstOrDefault(type.IsInstanceOfType);
        if (!(type == typeof(GameObject) || type.IsSubclassOf(typeof(Component)) || type.IsSubclassOf(typeof(UnityEngine.Object)))) return null;
        if (placeholders.TryGetValue((name, type), out object made)) return made;
        GameObject named = Engine.AllObjects().FirstOrDefault(g => g.name == name && g.scene.name == Engine.ActiveSceneName);
        if (named != null && type == typeof(GameObject)) return named;
        // A field "pauseButton" of type Button takes the scene's pauseButton object's Button when
        // it has one. These lookups return before caching, so they are redone for each field.
        if (named != null && type.IsSubclassOf(typeof(Component)) && named.GetComponent(type) != null) return named.GetComponent(type);
        object value;
        if (type == typeof(GameObject)) value = Object("[inspector]/" + name, true);
        else if (type.IsSubclassOf(typeof(Component)))
        {
            // A Transform or RectTransform field gets the transform of the placeholder object
            // rather than a new component.
            if (type == typeof(Transform) || type == typeof(RectTransform)) value = Object("[inspector]/" + name, true).transform;
            else if (type.IsAbstract || type.Assembly != typeof(Engine).Assembly && type.Assembly != typeof(Text).Assembly) return null;
            else
            {
                GameObject go = Object("[inspector]/" + name, true);
                // Fields of the same name but different types share "[inspector]/name", because
                // Object reuses the path. The GetComponent check avoids adding a second component
                // of a type the object already holds.
                value = go.GetComponent(type) ?? go.AddComponent(type);
            }
        }
        else
        {
            if (type.IsAbstract) return null;
            // A non-component Unity object is created through its possibly non-public
            // parameterless constructor and named after the field.
            var asset = (UnityEngine.Object)Activator.CreateInstance(type, true);
            asset.name = name;
            value = asset;
        }
        // Caching by name and type gives every script's field of that name and type the same
        // object within the scene.
        placeholders[(name, type)] = value;
        return value;
    }
}

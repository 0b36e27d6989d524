// Stand-in for the Unity player's own loop: the registry of live objects, the lifecycle calls
// (Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy), Invoke, coroutines, delayed
// Destroy, Instantiate's copy and the scene switch. The host (the example or a test) drives it with
// Engine.Step; an exception from game code is logged and counted, and the frame goes on, as in Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public void Reset() { }
    }
    public class AsyncOperation : YieldInstruction
    {
        internal bool done;
        public virtual bool isDone => done;
        /// <summary>
        /// Progress here is 0 until the scene switch completes and then jumps to 1. In Unity it
        /// climbs while the scene loads and stops at 0.9 while activation is held back.
        /// </summary>
        public virtual float progress => done ? 1f : 0f;
        /// <summary>
        /// Engine's scene switch in this stub reads neither allowSceneActivation nor priority, so
        /// setting this to false does not hold the load. In Unity the scene waits at 0.9 progress
        /// until it is set true again.
        /// </summary>
        public bool allowSceneActivation { get; set; } = true;
        public int priority { get; set; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour Owner;
        internal IEnumerator Root;
        internal string MethodName;
        internal readonly Stack<IEnumerator> Stack = new Stack<IEnumerator>();
        internal object Waiting;
        internal float WaitUntil;
        internal bool Finished;
    }

    public static class Engine
    {
        class Invocation { public MonoBehaviour Target; public string Method; public float Due; public float Repeat; }

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Invocation> invocations = new List<Invocation>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<(Object obj, float due)> pendingDestroys = new List<(Object, float)>();
        static readonly List<MonoBehaviour> pendingStarts = new List<MonoBehaviour>();
        static string pendingScene;
        static AsyncOperation pendingSceneOperation;

        /// <summary>The name of the scene now loaded.</summary>
        public static string ActiveSceneName { get; internal set; } = "";
        /// <summary>Builds a scene's objects by name; the host sets it.</summary>
        public static Action<string> SceneLoader;
        /// <summary>The scene names the build holds (Application.CanStreamedLevelBeLoaded).</summary>
        public static readonly HashSet<string> SceneNames = new HashSet<string>();
        /// <summary>How many exceptions game code has thrown into the engine since the last Reset.</summary>
        public static int ExceptionCount { get; private set; }
        /// <summary>Set when Application.Quit is called.</summary>
        public static bool QuitRequested { get; internal set; }
        /// <summary>Each line that Debug.Log and print write, besides the console.</summary>
        public static event Action<string> Logged;
        /// <summary>Whether log lines go to the console.</summary>
        public static bool EchoLog = true;
        public static int FrameCount { get; private set; }

        /// <summary>Destroys every object and forgets all state: a fresh player.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects.ToList()) DestroyNow(go);
            objects.Clear(); invocations.Clear(); coroutines.Clear(); pendingDestroys.Clear(); pendingStarts.Clear();
            pendingScene = null; pendingSceneOperation = null; ActiveSceneName = ""; SceneLoader = null; SceneNames.Clear();
            ExceptionCount = 0; QuitRequested = false; FrameCount = 0; Logged = null;
            Time.Reset(); Input.Reset(); Resources.Clear();
            // The window: 1440x900, or the size that UNITY_SCREEN gives, such as "2560x1440".
            string[] screen = (Environment.GetEnvironmentVariable("UNITY_SCREEN") ?? "1440x900").Split('x');
            Screen.width = int.Parse(screen[0]); Screen.height = int.Parse(screen[1]);
        }

        internal static void Log(string line)
        {
            if (EchoLog) Console.WriteLine(line);
            Logged?.Invoke(line);
        }
        internal static void ReportException(Exception e)
        {
            if (e is TargetInvocationException t && t.InnerException != null) e = t.InnerException;
            ExceptionCount++;
            Log("EXCEPTION " + e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
        }

        internal static void Register(GameObject go) => objects.Add(go);
        public static IEnumerable<GameObject> AllObjects() => objects.Where(g => !g.destroyed).ToList();

        // ---- lifecycle ----
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (!methods.TryGetValue((type, name), out MethodInfo found)) methods[(type, name)] = found = LookUpMethod(type, name);
            return found;
        }
        static MethodInfo LookUpMethod(Type type, string name)
        {
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(x => x.Name == name).OrderBy(x => x.GetParameters().Length).FirstOrDefault();
                if (m != null) return m;
            }
            return null;
        }

        /// <summary>Calls a method by name, as Unity's messages do; an exception is logged.</summary>
        internal static object CallByName(MonoBehaviour mb, string name, object arg = null)
        {
            MethodInfo m = FindMethod(mb.GetType(), name);
            if (m == null) return null;
            try { return m.Invoke(mb, m.GetParameters().Length == 0 ? null : new[] { arg }); }
            catch (Exception e) { ReportException(e); return null; }
        }
        static void Message(MonoBehaviour mb, string name)
        {
            object r = CallByName(mb, name);
            // Any message that returns an IEnumerator is started as a coroutine here, Update and
            // LateUpdate included. Unity accepts a coroutine for Start but logs an error for
            // Update and LateUpdate.
            if (r is IEnumerator e) StartCoroutine(mb, e);
        }

        /// <summary>While a scene is being built, no Awake runs: they all run once it stands, as in Unity.</summary>
        public static bool Building { get; private set; }

        internal static void Added(Component c)
        {
            if (c is MonoBehaviour mb && c.gameObject.activeInHierarchy && !Building) Wake(mb);
        }
        static void Wake(MonoBehaviour mb)
        {
            if (!mb.awoken) { mb.awoken = true; Message(mb, "Awake"); }
            if (mb.destroyed || !mb.gameObject.activeInHierarchy) return;
            if (mb.enabled && !mb.enableCalled) { mb.enableCalled = true; Message(mb, "OnEnable"); }
            if (mb.enabled && !mb.started && !pendingStarts.Contains(mb)) pendingStarts.Add(mb);
        }
        static IEnumerable<MonoBehaviour> Behaviours(GameObject root) =>
            root.GetComponentsInChildren<MonoBehaviour>(true).Where(m => m.gameObject.activeInHierarchy).ToList();

        internal static void Activated(GameObject go)
        {
            if (Building) return;
            foreach (MonoBehaviour mb in Behaviours(go)) if (!mb.destroyed) Wake(mb);
        }
        internal static void Deactivated(GameObject go)
        {
            foreach (MonoBehaviour mb in go.GetComponentsInChildren<MonoBehaviour>(true))
            {
                coroutines.RemoveAll(c => c.Owner == mb);
                if (mb.enableCalled) { mb.enableCalled = false; Message(mb, "OnDisable"); }
            }
        }
        internal static void EnabledChanged(Behaviour b)
        {
            if (!(b is MonoBehaviour mb) || !mb.gameObject.activeInHierarchy) return;
            if (mb.enabled) Wake(mb);
            else
            {
                if (mb.enableCalled) { mb.enableCalled = false; Message(mb, "OnDisable"); }
            }
        }

        // ---- destroy ----
        internal static void DestroyLater(Object obj, float t) => pendingDestroys.Add((obj, Time.time + t));
        internal static void DestroyNow(Object obj)
        {
            if (obj is null || obj.destroyed) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToList()) DestroyNow(child.gameObject);
                bool wasActive = go.activeInHierarchy;
                foreach (Component c in go.components.ToList())
                {
                    if (c is MonoBehaviour mb)
                    {
                        if (wasActive && mb.enableCalled) { mb.enableCalled = false; Message(mb, "OnDisable"); }
                        if (mb.awoken) Message(mb, "OnDestroy");
                    }
                    ForgetComponent(c);
                }
                go.destroyed = true;
                go.transform.parent?.children.Remove(go.transform);
                objects.Remove(go);
            }
            else if (obj is Component c && !(c is Transform))
            {
                if (c is MonoBehaviour mb && mb.gameObject.activeInHierarchy)
                {
                    if (mb.enableCalled) { mb.enableCalled = false; Message(mb, "OnDisable"); }
                    if (mb.awoken) Message(mb, "OnDestroy");
                }
                ForgetComponent(c);
                c.gameObject.components.Remove(c);
            }
            else obj.destroyed = true;
        }
        static void ForgetComponent(Component c)
        {
            c.destroyed = true;
            if (c is MonoBehaviour mb)
            {
                invocations.RemoveAll(i => i.Target == mb);
                coroutines.RemoveAll(x => x.Owner == mb);
                pendingStarts.Remove(mb);
            }
        }

        // ---- Invoke ----
        internal static void AddInvoke(MonoBehaviour mb, string method, float time, float repeat)
        {
            if (FindMethod(mb.GetType(), method) == null)
            {
                Debug.LogError("Trying to Invoke method: " + mb.GetType().Name + "." + method + " couldn't be called.");
                return;
            }
            invocations.Add(new Invocation { Target = mb, Method = method, Due = Time.time + Math.Max(0f, time), Repeat = repeat });
        }
        internal static void CancelInvoke(MonoBehaviour mb, string method) =>
            invocations.RemoveAll(i => i.Target == mb && (method == null || i.Method == method));
        internal static bool IsInvoking(MonoBehaviour mb, string method) =>
            invocations.Any(i => i.Target == mb && (method == null || i.Method == method));

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine)
        {
            if (routine == null) return null;
            var c = new Coroutine { Owner = mb, Root = routine, MethodName = MethodNameOf(routine) };
            c.Stack.Push(routine);
            if (!mb.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + mb.name + "' is inactive!");
                return c;
            }
            coroutines.Add(c);
            Advance(c);
            return c;
        }
        static string MethodNameOf(IEnumerator e)
        {
            string n = e.GetType().Name; // compiler-made "<Name>d__3"
            int a = n.IndexOf('<'), b = n.IndexOf('>');
            return a >= 0 && b > a ? n.Substring(a + 1, b - a - 1) : n;
        }
        internal static void StopCoroutines(MonoBehaviour mb, Func<Coroutine, bool> which)
        {
            foreach (Coroutine c in coroutines.Where(c => c.Owner == mb && which(c)).ToList()) { c.Finished = true; coroutines.Remove(c); }
        }
        static bool StillWaiting(Coroutine c)
        {
            switch (c.Waiting)
            {
                case null: return false;
                case WaitForSeconds _: return Time.time < c.WaitUntil;
                case AsyncOperation op: return !op.isDone;
                case Coroutine other: return !other.Finished;
                case CustomYieldInstruction y: return y.keepWaiting;
                default: return false;
            }
        }
        static void Advance(Coroutine c)
        {
            while (true)
            {
                if (c.Finished || c.Owner.destroyed) { Finish(c); return; }
                IEnumerator top = c.Stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { ReportException(e); Finish(c); return; }
                if (!more)
                {
                    c.Stack.Pop();
                    if (c.Stack.Count == 0) { Finish(c); return; }
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested && !(y is CustomYieldInstruction)) { c.Stack.Push(nested); continue; }
                c.Waiting = y;
                if (y is WaitForSeconds w) c.WaitUntil = Time.time + w.seconds;
                return;
            }
        }
        static void Finish(Coroutine c) { c.Finished = true; coroutines.Remove(c); }

        // ---- the frame ----
        /// <summary>Runs one frame of the given length in real seconds.</summary>
        public static void Step(float seconds)
        {
            FrameCount++;
            Time.Advance(seconds);
            Networking.WebClient.Settle();

            RunStarts();
            // Step sends no FixedUpdate message at any point in the frame, unlike Unity's player
            // loop, which runs FixedUpdate on its fixed timestep alongside Update.
            foreach (MonoBehaviour mb in LiveBehaviours()) if (mb.started && Runs(mb)) Message(mb, "Update");

            foreach (Invocation inv in invocations.Where(i => i.Due <= Time.time).OrderBy(i => i.Due).ToList())
            {
                if (!invocations.Contains(inv)) continue;
                if (inv.Repeat > 0f) inv.Due += inv.Repeat; else invocations.Remove(inv);
                if (!inv.Target.destroyed) CallByName(inv.Target, inv.Method);
            }

            foreach (Coroutine c in coroutines.ToList())
            {
                if (!coroutines.Contains(c)) continue;
                if (!StillWaiting(c)) Advance(c);
            }

            foreach (MonoBehaviour mb in LiveBehaviours()) if (mb.started && Runs(mb)) Message(mb, "LateUpdate");

            foreach (var d in pendingDestroys.Where(d => d.due <= Time.time).ToList())
            {
                pendingDestroys.Remove(d);
                DestroyNow(d.obj);
            }
            Input.EndFrame();
            FinishSceneLoad();
        }
        static void RunStarts()
        {
            while (pendingStarts.Count > 0)
            {
                MonoBehaviour mb = pendingStarts[0];
                pendingStarts.RemoveAt(0);
                if (mb.destroyed || mb.started || !Runs(mb)) continue;
                mb.started = true;
                Message(mb, "Start");
            }
        }
        static bool Runs(MonoBehaviour mb) => !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy;
        static List<MonoBehaviour> LiveBehaviours() =>
            objects.Where(g => !g.destroyed).SelectMany(g => g.components).OfType<MonoBehaviour>().ToList();

        // ---- scenes ----
        internal static AsyncOperation RequestScene(string name)
        {
            pendingScene = name;
            pendingSceneOperation = new AsyncOperation();
            return pendingSceneOperation;
        }
        /// <summary>Loads a scene at once, as at the player's start.</summary>
        public static void LoadScene(string name)
        {
            RequestScene(name);
            FinishSceneLoad();
        }
        static void FinishSceneLoad()
        {
            if (pendingScene == null) return;
            string name = pendingScene; AsyncOperation op = pendingSceneOperation;
            pendingScene = null; pendingSceneOperation = null;
            foreach (GameObject go in objects.Where(g => !g.destroyed && g.transform.parent == null && !g.keptOnLoad).ToList()) DestroyNow(go);
            pendingDestroys.RemoveAll(d => d.obj.destroyed);
            ActiveSceneName = name;
            Log("[scene] " + name);
            Building = true;
            try { SceneLoader?.Invoke(name); }
            finally { Building = false; }
            foreach (GameObject go in objects.Where(g => !g.destroyed && g.transform.parent == null).ToList()) if (go.activeSelf) Activated(go);
            op.done = true;
            RunStarts();
        }

        // ---- Instantiate ----
        internal static Object Clone(Object original, Vector3? position, Quaternion? rotation, Transform parent)
        {
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            // Anything that is neither a GameObject nor a Component, such as a ScriptableObject,
            // comes back here as the very same instance. Unity's Instantiate returns a new copy of
            // it.
            if (source == null) return original;
            var map = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(source, map, parent);
            if (position.HasValue) copy.transform.position = position.Value;
            if (rotation.HasValue) copy.transform.rotation = rotation.Value;
            foreach (var pair in map.Where(p => p.Key is Component).ToList()) CopyFields((Component)pair.Key, (Component)pair.Value, map);
            copy.name = source.name + "(Clone)";
            if (copy.activeInHierarchy) Activated(copy);
            return original is GameObject ? copy : map[original];
        }
        static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map, Transform parent)
        {
            var copy = new GameObject(source.name) { tag = source.tag, layer = source.layer, activeSelfFlag = source.activeSelfFlag };
            if (source.transform is RectTransform) copy.AddComponent<RectTransform>();
            copy.transform.SetParent(parent, false);
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localRotation = source.transform.localRotation;
            copy.transform.localScale = source.transform.localScale;
            map[source] = copy; map[source.transform] = copy.transform;
            copy.activeSelfFlag = false; // components are all in place before any Awake
            foreach (Component c in source.components.Where(c => !(c is Transform) && !c.destroyed))
            {
                var n = (Component)Activator.CreateInstance(c.GetType(), true);
                n.gameObject = copy;
                copy.components.Add(n);
                map[c] = n;
            }
            foreach (Transform child in source.transform.children.ToList()) CopyTree(child.gameObject, map, copy.transform);
            copy.activeSelfFlag = source.activeSelfFlag;
            return copy;
        }
        static readonly string[] identityFields = { "<gameObject>k__BackingField", "awoken", "started", "enableCalled", "destroyed", "children", "parentTransform" };
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            if (from is RectTransform rf && to is RectTransform rt) { rt.sizeDelta = rf.sizeDelta; rt.anchorMin = rf.anchorMin; rt.anchorMax = rf.anchorMax; rt.pivot = rf.pivot; }
            if (from is Transform) return;
            bool engineType = from.GetType().Assembly == typeof(Engine).Assembly;
            for (Type t = from.GetType(); t != null && t != typeof(Object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (identityFields.Contains(f.Name) || f.IsInitOnly) continue;
                    bool serialized = f.IsPublic || f.IsDefined(typeof(SerializeField)) || (engineType && t.Assembly == typeof(Engine).Assembly);
                    if (!serialized || f.IsDefined(typeof(NonSerializedAttribute))) continue;
                    f.SetValue(to, Remap(f.GetValue(from), map));
                }
            }
        }
        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o) return map.TryGetValue(o, out Object m) ? m : o;
            if (value is Array a)
            {
                var n = (Array)a.Clone();
                for (int i = 0; i < n.Length; i++) n.SetValue(Remap(n.GetValue(i), map), i);
                return n;
            }
            if (value is IList list && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                var n = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list) n.Add(Remap(item, map));
                return n;
            }
            // Any other reference, such as an instance of a plain serializable class or a
            // Dictionary, ends up shared by the original and the copy here. Unity gives the copy
            // its own instance of a serializable class and does not copy a Dictionary at all.
            return value;
        }
    }
}

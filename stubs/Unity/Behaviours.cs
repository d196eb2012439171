// Stand-in for Unity behaviours and the player loop: Behaviour, MonoBehaviour, ScriptableObject, coroutines, Time, PlayerLoop.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Threading;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace UnityEngine
{
    public class Behaviour : Component
    {
        internal bool m_enabled = true;

        public bool enabled
        {
            get { return m_enabled; }
            set
            {
                if (m_enabled == value)
                {
                    return;
                }
                m_enabled = value;
                if (this is MonoBehaviour)
                {
                    Engine.OnEnabledChanged((MonoBehaviour)this);
                }
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool m_awoken;
        internal bool m_started;
        internal bool m_enableCalled;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Engine.StartCoroutine(this, routine);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return StartCoroutine(methodName, null);
        }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo mi = Engine.FindMethod(GetType(), methodName, value == null ? 0 : 1)
                ?? Engine.FindMethod(GetType(), methodName, value == null ? 1 : 0);
            if (mi == null)
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            object[] args = mi.GetParameters().Length == 0 ? null : new object[] { value };
            IEnumerator routine;
            try
            {
                routine = mi.Invoke(this, args) as IEnumerator;
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
                return null;
            }
            return StartCoroutine(routine);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            Engine.StopCoroutines(c => c.m_owner == (object)this && c.m_root == routine);
        }

        public void StopAllCoroutines()
        {
            Engine.StopCoroutines(c => c.m_owner == (object)this);
        }

        public void Invoke(string methodName, float time)
        {
            Engine.Schedule(this, methodName, time, null);
        }

        public void CancelInvoke(string methodName)
        {
            Engine.CancelInvoke(this, methodName);
        }
    }

    public class ScriptableObject : Object
    {
        public static ScriptableObject CreateInstance(Type type)
        {
            // Only the object is constructed here; Unity's CreateInstance also calls the new
            // ScriptableObject's Awake and OnEnable, which this stub never calls.
            return (ScriptableObject)Activator.CreateInstance(type, true);
        }

        public static T CreateInstance<T>() where T : ScriptableObject
        {
            return (T)CreateInstance(typeof(T));
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;

        public WaitForSeconds(float seconds)
        {
            m_Seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class WaitForFixedUpdate : YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal const int NextFrame = 0, Fixed = 1, EndOfFrame = 2;

        internal MonoBehaviour m_owner;
        internal IEnumerator m_root;
        internal readonly Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
        internal volatile bool m_done;
        internal int m_kind;
        internal int m_readyFrame;
        internal double m_until;
        internal Func<bool> m_ready;

        internal Coroutine()
        {
        }
    }

    public static class Time
    {
        internal static double s_time;
        internal static double s_unscaledTime;

        public static float time { get { return (float)s_time; } }
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }
        /// <summary>
        /// Unity reports wall-clock seconds since startup; this stub returns the summed unscaled
        /// frame times, so unless RealTime is set it advances exactly 1/60 s per RunFrame however
        /// long the frame really took.
        /// </summary>
        public static float realtimeSinceStartup { get { return (float)s_unscaledTime; } }
    }

    // Drives frames for the start example and the tests, and takes typed lines in place of touches.
    public static class PlayerLoop
    {
        static readonly Stopwatch s_clock = Stopwatch.StartNew();
        static double s_lastFrame = -1;
        static double s_fixedAccum;

        // false: each frame is 1/60 s of virtual time with no sleeping; true: frames follow the wall clock.
        public static bool RealTime { get; set; }

        public static void RunFrame()
        {
            double dt = 1.0 / 60.0;
            if (RealTime)
            {
                int fps = Application.targetFrameRate > 0 ? Application.targetFrameRate : 60;
                double frame = 1.0 / fps;
                if (s_lastFrame >= 0)
                {
                    double wait = s_lastFrame + frame - s_clock.Elapsed.TotalSeconds;
                    if (wait > 0)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(wait));
                    }
                }
                double now = s_clock.Elapsed.TotalSeconds;
                dt = s_lastFrame < 0 ? frame : Math.Min(now - s_lastFrame, 0.25);
                s_lastFrame = now;
            }
            else
            {
                s_lastFrame = -1;
            }

            Time.frameCount++;
            Time.unscaledDeltaTime = (float)dt;
            Time.s_unscaledTime += dt;
            double scaled = dt * Time.timeScale;
            Time.deltaTime = (float)scaled;
            Time.s_time += scaled;

            MonoBehaviour[] all = Engine.CollectBehaviours();
            foreach (MonoBehaviour mb in all)
            {
                if (!mb.m_started && Engine.Ready(mb))
                {
                    mb.m_started = true;
                    IEnumerator routine = Engine.Call(mb, "Start") as IEnumerator;
                    if (routine != null)
                    {
                        mb.StartCoroutine(routine);
                    }
                }
            }

            s_fixedAccum += scaled;
            // Unity limits how much time one frame may spend on fixed steps through
            // Time.maximumDeltaTime; this loop has no such limit and runs every step the
            // accumulated time allows. For example, timeScale 10 in virtual time adds 1/6 s per
            // frame, which is 8 FixedUpdate calls of 0.02 s, with the rest carried over to the
            // next frame.
            while (Time.fixedDeltaTime > 0 && s_fixedAccum >= Time.fixedDeltaTime)
            {
                s_fixedAccum -= Time.fixedDeltaTime;
                Time.deltaTime = Time.fixedDeltaTime;
                CallAll(all, "FixedUpdate");
                Engine.RunCoroutines(Coroutine.Fixed);
                Time.deltaTime = (float)scaled;
            }

            CallAll(all, "Update");
            Engine.RunCoroutines(Coroutine.NextFrame);
            Engine.RunTimed();
            CallAll(all, "LateUpdate");
            // Each started, ready behaviour gets OnGUI once per frame here; Unity calls OnGUI at
            // least twice per frame, once for the layout event and once for the repaint event.
            CallAll(all, "OnGUI");
            Engine.RunCoroutines(Coroutine.EndOfFrame);
            Engine.ProcessDestroys();
            SceneManager.Process();
        }

        static void CallAll(MonoBehaviour[] all, string message)
        {
            foreach (MonoBehaviour mb in all)
            {
                if (mb.m_started && Engine.Ready(mb))
                {
                    Engine.Call(mb, message);
                }
            }
        }

        public static void RunFrames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                RunFrame();
            }
        }

        public static bool RunUntil(Func<bool> condition, int maxFrames)
        {
            for (int i = 0; i < maxFrames; i++)
            {
                if (condition())
                {
                    return true;
                }
                RunFrame();
            }
            return condition();
        }

        // One typed line: click/down/up/exit <name>, type <name> <text>, screen, pause (the application goes to the background and back).
        public static string Input(string line)
        {
            line = (line ?? "").Trim();
            int sp = line.IndexOf(' ');
            string cmd = sp < 0 ? line : line.Substring(0, sp);
            string rest = sp < 0 ? "" : line.Substring(sp + 1).Trim();
            try
            {
                switch (cmd)
                {
                case "screen":
                    return Screen();
                case "pause":
                    foreach (bool paused in new bool[] { true, false })
                    {
                        foreach (MonoBehaviour mb in Engine.CollectBehaviours())
                        {
                            MethodInfo mi = Engine.FindMethod(mb.GetType(), "OnApplicationPause", 1);
                            if (mi != null && Engine.Ready(mb))
                            {
                                mi.Invoke(mb, new object[] { paused });
                            }
                        }
                    }
                    return "paused and resumed";
                case "click":
                case "down":
                case "up":
                case "exit":
                    return Pointer(cmd, rest);
                case "type":
                    {
                        int sp2 = rest.IndexOf(' ');
                        string name = sp2 < 0 ? rest : rest.Substring(0, sp2);
                        string text = sp2 < 0 ? "" : rest.Substring(sp2 + 1);
                        GameObject go = FindByName(name);
                        if (go == null)
                        {
                            return "no active object named '" + name + "'";
                        }
                        InputField field = go.GetComponent<InputField>();
                        if (field == null)
                        {
                            return "'" + name + "' has no InputField";
                        }
                        field.text = text;
                        return "typed into " + name;
                    }
                default:
                    return "unknown command '" + cmd + "'; commands: click <name>, down <name>, up <name>, exit <name>, type <name> <text>, screen, pause";
                }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                return "error: " + e.Message;
            }
        }

        static string Pointer(string cmd, string name)
        {
            GameObject go = FindByName(name);
            if (go == null)
            {
                return "no active object named '" + name + "'";
            }
            bool handled = false;
            if (cmd == "click")
            {
                Button button = go.GetComponent<Button>();
                if (button != null)
                {
                    if (!button.interactable || !button.enabled)
                    {
                        return "'" + name + "' is not interactable";
                    }
                    button.onClick.Invoke();
                    handled = true;
                }
            }
            else
            {
                PointerEventData data = new PointerEventData();
                foreach (Component c in Engine.Snapshot(go.m_components))
                {
                    if (c.m_destroyed)
                    {
                        continue;
                    }
                    if (cmd == "down" && c is IPointerDownHandler)
                    {
                        ((IPointerDownHandler)c).OnPointerDown(data);
                        handled = true;
                    }
                    else if (cmd == "up" && c is IPointerUpHandler)
                    {
                        ((IPointerUpHandler)c).OnPointerUp(data);
                        handled = true;
                    }
                    else if (cmd == "exit" && c is IPointerExitHandler)
                    {
                        ((IPointerExitHandler)c).OnPointerExit(data);
                        handled = true;
                    }
                }
            }
            if (go.m_pointerCalls != null)
            {
                foreach (PersistentCall call in go.m_pointerCalls.ToArray())
                {
                    if (call.m_event == cmd)
                    {
                        call.Invoke();
                        handled = true;
                    }
                }
            }
            return handled ? cmd + " " + name : "'" + name + "' has no " + cmd + " handler";
        }

        static GameObject FindByName(string name)
        {
            return Engine.FindActive(go => go.name == name) ?? Engine.FindActive(go => go.name == name + "(Clone)");
        }

        // Every active UI object (one with a RectTransform), indented by depth, with what it shows.
        public static string Screen()
        {
            StringBuilder sb = new StringBuilder();
            lock (Engine.Sync)
            {
                foreach (GameObject root in Engine.s_roots)
                {
                    Describe(root, 0, sb);
                }
            }
            return sb.Length == 0 ? "(no active UI)" : sb.ToString().TrimEnd('\n');
        }

        static void Describe(GameObject go, int depth, StringBuilder sb)
        {
            if (!go.m_activeSelf || go.m_destroyed)
            {
                return;
            }
            bool ui = go.m_transform is RectTransform;
            if (ui)
            {
                sb.Append(' ', depth * 2).Append(go.name);
                foreach (Component c in go.m_components)
                {
                    if (c.m_destroyed || (c is Behaviour && !((Behaviour)c).m_enabled))
                    {
                        continue;
                    }
                    if (c is Text)
                    {
                        sb.Append(" \"").Append(((Text)c).text).Append('"');
                    }
                    else if (c is InputField)
                    {
                        sb.Append(" [input \"").Append(((InputField)c).text).Append("\"]");
                    }
                    else if (c is Button)
                    {
                        sb.Append(((Button)c).interactable ? " [button]" : " [button, disabled]");
                    }
                    else if (c is Slider)
                    {
                        sb.Append(" [slider ").Append(((Slider)c).value.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)).Append(']');
                    }
                    else if (c is Image && ((Image)c).sprite != null)
                    {
                        sb.Append(" [image ").Append(((Image)c).sprite.name).Append(']');
                    }
                }
                sb.Append('\n');
            }
            foreach (Transform child in go.m_transform.m_children)
            {
                Describe(child.m_gameObject, ui ? depth + 1 : depth, sb);
            }
        }
    }

    // Object lists, life-cycle calls and the coroutine scheduler shared by the stand-in.
    internal static class Engine
    {
        internal static readonly object Sync = new object();
        internal static readonly List<GameObject> s_roots = new List<GameObject>();
        static readonly List<Object> s_pendingDestroy = new List<Object>();
        static readonly List<Coroutine> s_coroutines = new List<Coroutine>();
        static readonly List<Timed> s_timed = new List<Timed>();
        static readonly ConcurrentDictionary<(Type, string, int), MethodInfo> s_methods = new ConcurrentDictionary<(Type, string, int), MethodInfo>();

        sealed class Timed
        {
            public MonoBehaviour owner;
            public string method;
            public double at;
            public int readyFrame;
            public Action action;
        }

        static Engine()
        {
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Quit();
        }

        static void Quit()
        {
            MonoBehaviour[] all = new MonoBehaviour[0];
            if (Monitor.TryEnter(Sync, 1000))
            {
                try
                {
                    all = CollectBehaviours();
                }
                finally
                {
                    Monitor.Exit(Sync);
                }
            }
            foreach (MonoBehaviour mb in all)
            {
                if (Ready(mb))
                {
                    Call(mb, "OnApplicationQuit");
                }
            }
            PlayerPrefs.Save();
        }

        internal static T[] Snapshot<T>(List<T> list)
        {
            lock (Sync)
            {
                return list.ToArray();
            }
        }

        // Removes by reference (Object.Equals treats all destroyed objects as equal).
        internal static void RemoveRef<T>(List<T> list, T item) where T : class
        {
            int i = list.FindIndex(x => ReferenceEquals(x, item));
            if (i >= 0)
            {
                list.RemoveAt(i);
            }
        }

        internal static void AddRoot(GameObject go)
        {
            lock (Sync)
            {
                s_roots.Add(go);
            }
        }

        internal static void RemoveRoot(GameObject go)
        {
            lock (Sync)
            {
                RemoveRef(s_roots, go);
            }
        }

        // First active object matching, depth-first over every root (DontDestroyOnLoad ones included).
        internal static GameObject FindActive(Predicate<GameObject> match)
        {
            lock (Sync)
            {
                foreach (GameObject root in s_roots)
                {
                    GameObject found = FindIn(root, match);
                    if ((object)found != null)
                    {
                        return found;
                    }
                }
            }
            return null;
        }

        static GameObject FindIn(GameObject go, Predicate<GameObject> match)
        {
            if (!go.m_activeSelf || go.m_destroyed)
            {
                return null;
            }
            if (match(go))
            {
                return go;
            }
            foreach (Transform child in go.m_transform.m_children)
            {
                GameObject found = FindIn(child.m_gameObject, match);
                if ((object)found != null)
                {
                    return found;
                }
            }
            return null;
        }

        internal static MonoBehaviour[] CollectBehaviours()
        {
            List<MonoBehaviour> all = new List<MonoBehaviour>();
            lock (Sync)
            {
                foreach (GameObject root in s_roots)
                {
                    CollectIn(root, all);
                }
            }
            return all.ToArray();
        }

        static void CollectIn(GameObject go, List<MonoBehaviour> all)
        {
            if (!go.m_activeSelf || go.m_destroyed)
            {
                return;
            }
            foreach (Component c in go.m_components)
            {
                if (c is MonoBehaviour && !c.m_destroyed)
                {
                    all.Add((MonoBehaviour)c);
                }
            }
            foreach (Transform child in go.m_transform.m_children)
            {
                CollectIn(child.m_gameObject, all);
            }
        }

        internal static bool Ready(MonoBehaviour mb)
        {
            return !mb.m_destroyed && mb.m_enabled && (object)mb.m_gameObject != null && mb.m_gameObject.activeInHierarchy;
        }

        // The most derived method of that name and parameter count, at any access level.
        internal static MethodInfo FindMethod(Type type, string name, int paramCount)
        {
            return s_methods.GetOrAdd((type, name, paramCount), k =>
            {
                for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                {
                    foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (mi.Name == name && mi.GetParameters().Length == paramCount && !mi.IsGenericMethodDefinition)
                        {
                            return mi;
                        }
                    }
                }
                return null;
            });
        }

        // Calls a message method if the object has one; exceptions are logged as the engine does.
        internal static object Call(MonoBehaviour mb, string message)
        {
            MethodInfo mi = FindMethod(mb.GetType(), message, 0);
            if (mi == null)
            {
                return null;
            }
            try
            {
                return mi.Invoke(mb, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
                return null;
            }
        }

        // Awake (once) and OnEnable for a behaviour on an active object.
        internal static void Activate(MonoBehaviour mb)
        {
            if (!mb.m_awoken)
            {
                mb.m_awoken = true;
                Call(mb, "Awake");
            }
            if (mb.m_enabled && !mb.m_enableCalled && !mb.m_destroyed && mb.m_gameObject.activeInHierarchy)
            {
                mb.m_enableCalled = true;
                Call(mb, "OnEnable");
            }
        }

        internal static void OnEnabledChanged(MonoBehaviour mb)
        {
            if ((object)mb.m_gameObject == null || !mb.m_gameObject.activeInHierarchy)
            {
                return;
            }
            if (mb.m_enabled)
            {
                Activate(mb);
            }
            else if (mb.m_enableCalled)
            {
                mb.m_enableCalled = false;
                Call(mb, "OnDisable");
            }
        }

        internal static void OnHierarchyActiveChanged(GameObject go, bool was)
        {
            bool now = go.activeInHierarchy;
            if (was == now)
            {
                return;
            }
            if (now)
            {
                ActivateTree(go);
            }
            else
            {
                DeactivateTree(go);
            }
        }

        static void ActivateTree(GameObject go)
        {
            foreach (Component c in Snapshot(go.m_components))
            {
                if (!go.activeInHierarchy)
                {
                    return;
                }
                if (c is MonoBehaviour && !c.m_destroyed)
                {
                    Activate((MonoBehaviour)c);
                }
                else if (c is Animator)
                {
                    // An Animator restarts at its entry clip whenever its object becomes active.
                    Animator.Fire(c, ((Animator)c).m_events, "Idle");
                }
            }
            foreach (Transform child in Snapshot(go.m_transform.m_children))
            {
                if (go.activeInHierarchy && child.m_gameObject.activeInHierarchy)
                {
                    ActivateTree(child.m_gameObject);
                }
            }
        }

        static void DeactivateTree(GameObject go)
        {
            foreach (Component c in Snapshot(go.m_components))
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if ((object)mb != null && mb.m_enableCalled)
                {
                    mb.m_enableCalled = false;
                    Call(mb, "OnDisable");
                }
            }
            StopCoroutines(c => (object)c.m_owner.m_gameObject == go);
            foreach (Transform child in Snapshot(go.m_transform.m_children))
            {
                DeactivateTree(child.m_gameObject);
            }
        }

        internal static void Destroy(Object obj)
        {
            if (obj == null)
            {
                return;
            }
            lock (Sync)
            {
                if (!s_pendingDestroy.Exists(x => ReferenceEquals(x, obj)))
                {
                    s_pendingDestroy.Add(obj);
                }
            }
        }

        internal static void ProcessDestroys()
        {
            Object[] pending;
            lock (Sync)
            {
                pending = s_pendingDestroy.ToArray();
                s_pendingDestroy.Clear();
            }
            foreach (Object obj in pending)
            {
                DestroyNow(obj);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.m_destroyed)
            {
                return;
            }
            if (obj is GameObject)
            {
                GameObject go = (GameObject)obj;
                if (go.activeInHierarchy)
                {
                    DeactivateTree(go);
                }
                DestroyTree(go);
                lock (Sync)
                {
                    Transform parent = go.m_transform.m_parent;
                    if ((object)parent != null)
                    {
                        RemoveRef(parent.m_children, go.m_transform);
                    }
                    else
                    {
                        RemoveRef(s_roots, go);
                    }
                }
            }
            else if (obj is Component)
            {
                if (obj is Transform)
                {
                    Debug.LogError("Destroying the transform component is not allowed.");
                    return;
                }
                Component c = (Component)obj;
                MonoBehaviour mb = c as MonoBehaviour;
                if ((object)mb != null)
                {
                    if (mb.m_enableCalled)
                    {
                        mb.m_enableCalled = false;
                        Call(mb, "OnDisable");
                    }
                    StopCoroutines(co => co.m_owner == (object)mb);
                    if (mb.m_awoken)
                    {
                        Call(mb, "OnDestroy");
                    }
                }
                c.m_destroyed = true;
                if ((object)c.m_gameObject != null)
                {
                    lock (Sync)
                    {
                        RemoveRef(c.m_gameObject.m_components, c);
                    }
                }
            }
            else
            {
                obj.m_destroyed = true;
            }
        }

        static void DestroyTree(GameObject go)
        {
            foreach (Component c in Snapshot(go.m_components))
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if ((object)mb != null && mb.m_awoken && !mb.m_destroyed)
                {
                    Call(mb, "OnDestroy");
                }
                c.m_destroyed = true;
            }
            foreach (Transform child in Snapshot(go.m_transform.m_children))
            {
                DestroyTree(child.m_gameObject);
            }
            go.m_destroyed = true;
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null)
            {
                return null;
            }
            if ((object)owner.m_gameObject == null || !owner.m_gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine co = new Coroutine();
            co.m_owner = owner;
            co.m_root = routine;
            co.m_stack.Push(routine);
            lock (Sync)
            {
                s_coroutines.Add(co);
            }
            Step(co);
            return co;
        }

        internal static void StopCoroutines(Predicate<Coroutine> match)
        {
            lock (Sync)
            {
                foreach (Coroutine co in s_coroutines)
                {
                    if (match(co))
                    {
                        co.m_done = true;
                    }
                }
            }
        }

        static void Step(Coroutine co)
        {
            while (!co.m_done)
            {
                IEnumerator top = co.m_stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    co.m_done = true;
                    return;
                }
                if (co.m_done)
                {
                    return;
                }
                if (!moved)
                {
                    co.m_stack.Pop();
                    if (co.m_stack.Count == 0)
                    {
                        co.m_done = true;
                        return;
                    }
                    continue;
                }
                object y = top.Current;
                co.m_kind = Coroutine.NextFrame;
                co.m_readyFrame = Time.frameCount + 1;
                co.m_until = 0;
                co.m_ready = null;
                if (y is IEnumerator)
                {
                    co.m_stack.Push((IEnumerator)y);
                    continue;
                }
                if (y is WaitForSeconds)
                {
                    co.m_until = Time.s_time + ((WaitForSeconds)y).m_Seconds;
                }
                else if (y is WaitForFixedUpdate)
                {
                    co.m_kind = Coroutine.Fixed;
                }
                else if (y is WaitForEndOfFrame)
                {
                    co.m_kind = Coroutine.EndOfFrame;
                }
                else if (y is Coroutine)
                {
                    Coroutine inner = (Coroutine)y;
                    co.m_ready = () => inner.m_done;
                }
                else if (y is AsyncOperation)
                {
                    AsyncOperation op = (AsyncOperation)y;
                    co.m_ready = () => op.isDone;
                }
                else if (y is WWW)
                {
                    WWW www = (WWW)y;
                    co.m_ready = () => www.isDone;
                }
                return;
            }
        }

        internal static void RunCoroutines(int kind)
        {
            foreach (Coroutine co in Snapshot(s_coroutines))
            {
                if (co.m_done || co.m_kind != kind)
                {
                    continue;
                }
                MonoBehaviour owner = co.m_owner;
                if (owner.m_destroyed || !owner.m_gameObject.activeInHierarchy)
                {
                    co.m_done = true;
                    continue;
                }
                if (kind == Coroutine.NextFrame)
                {
                    if (Time.frameCount < co.m_readyFrame || Time.s_time < co.m_until || (co.m_ready != null && !co.m_ready()))
                    {
                        continue;
                    }
                }
                Step(co);
            }
            lock (Sync)
            {
                s_coroutines.RemoveAll(c => c.m_done);
            }
        }

        // ---- Invoke and delayed animation events ----

        internal static void Schedule(MonoBehaviour owner, string method, float delay, Action action)
        {
            Timed t = new Timed();
            t.owner = owner;
            t.method = method;
            t.at = Time.s_time + delay;
            t.readyFrame = Time.frameCount + 1;
            t.action = action;
            lock (Sync)
            {
                s_timed.Add(t);
            }
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            lock (Sync)
            {
                s_timed.RemoveAll(t => t.owner == (object)owner && t.action == null && t.method == method);
            }
        }

        internal static void RunTimed()
        {
            List<Timed> due = new List<Timed>();
            lock (Sync)
            {
                foreach (Timed t in s_timed)
                {
                    if (Time.s_time >= t.at && Time.frameCount >= t.readyFrame)
                    {
                        due.Add(t);
                    }
                }
                s_timed.RemoveAll(due.Contains);
            }
            foreach (Timed t in due)
            {
                if (t.action != null)
                {
                    t.action();
                }
                else if (!t.owner.m_destroyed)
                {
                    Call(t.owner, t.method);
                }
            }
        }
    }
}

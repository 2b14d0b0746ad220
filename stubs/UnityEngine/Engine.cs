// Stand-in for the Unity engine (no rendering): the frame loop, and Time, Input, Screen, Application, Debug and PlayerPrefs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    /// <summary>
    /// The host's side: steps one frame of 0.02 s.
    /// </summary>
    public static class Engine
    {
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<(Object obj, double at)> destroys = new List<(Object, double)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        public static void Step()
        {
            Time.frameCount++;
            Time.now = Time.frameCount * (double) Time.deltaTime;
            StartPending();
            Call("FixedUpdate");
            // This loop sends only Awake, Start, FixedUpdate and Update, with one FixedUpdate per
            // frame; unlike Unity, it sends no LateUpdate.
            Call("Update");
            foreach (var c in coroutines.ToList())
            {
                if (c.owner == null || !c.owner.gameObject.activeInHierarchy)
                    coroutines.Remove(c);
                else if (c.frame < Time.frameCount && Time.now >= c.resumeAt - 1e-6 && !c.Advance())
                    coroutines.Remove(c);
            }
            foreach (var d in destroys.Where(d => Time.now >= d.at - 1e-6).ToList())
            {
                destroys.Remove(d);
                Object.DestroyNow(d.obj);
            }
            Input.EndFrame();
            SceneManager.EndFrame();
        }

        internal static void Clear()
        {
            foreach (var go in GameObject.all.ToList())
                Object.DestroyNow(go);
            coroutines.Clear();
            destroys.Clear();
        }

        static IEnumerable<MonoBehaviour> Live() =>
            GameObject.all.Where(g => g.activeInHierarchy)
                .SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(b => !b.destroyed);

        // Awake for each newly active script, then Start for each enabled one, until none is left.
        static void StartPending()
        {
            bool any = true;
            while (any)
            {
                any = false;
                foreach (var b in Live().Where(b => !b.awoken).ToList())
                {
                    b.awoken = any = true;
                    Invoke(b, "Awake");
                }
                foreach (var b in Live().Where(b => b.enabled && !b.started).ToList())
                {
                    b.started = any = true;
                    Invoke(b, "Start");
                }
            }
        }

        static void Call(string method)
        {
            foreach (var b in Live().Where(b => b.started).ToList())
                if (b.enabled && !b.destroyed && b.gameObject.activeInHierarchy)
                    Invoke(b, method);
        }

        // Found by name on the script's own type or its base types, public or private.
        static void Invoke(MonoBehaviour b, string name)
        {
            var type = b.GetType();
            if (!methods.TryGetValue((type, name), out var m))
            {
                for (var t = type; m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);
                methods[(type, name)] = m;
            }
            try
            {
                // The return value is dropped, so an IEnumerator Start runs none of its body here,
                // whereas Unity runs it as a coroutine.
                m?.Invoke(b, null);
            }
            catch (TargetInvocationException e)
            {
                // As in Unity, a failing script is logged and the frame goes on.
                Debug.Log(e.InnerException);
            }
        }
    }

    public static class Time
    {
        internal static double now;
        internal static int frameCount;
        /// <summary>
        /// Fixed at 0.02 s here, so 50 frames make one second; in Unity, deltaTime is the measured
        /// frame time.
        /// </summary>
        public static float deltaTime => 0.02f;
        public static float fixedDeltaTime => 0.02f;
    }

    public enum KeyCode
    {
        Escape = 27
    }

    public static class Input
    {
        static readonly bool[] buttons = new bool[3];
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

        public static Vector3 mousePosition { get; set; }
        public static bool GetMouseButton(int button) => buttons[button];
        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var v) ? v : 0;
        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);

        // Set by the host: what the mouse and keys report from the next frame on.
        public static void SetMouseButton(int button, bool held) => buttons[button] = held;
        public static void SetAxis(string axisName, float value) => axes[axisName] = value;

        // Reported as pressed for the next frame only.
        public static void SetKeyDown(KeyCode key) => keysDown.Add(key);

        internal static void EndFrame() => keysDown.Clear();
    }

    public static class Screen
    {
        /// <summary>
        /// Settable here; in Unity, Screen.height is read-only and gives the window's height in
        /// pixels.
        /// </summary>
        public static int height { get; set; }
    }

    public static class Application
    {
        public static bool hasQuit;

        public static void Quit()
        {
            // Only sets the flag that Program checks; Unity's Quit ends the player.
            hasQuit = true;
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    /// <summary>
    /// Kept as key=value lines in a file in the working folder, so values survive a restart.
    /// </summary>
    public static class PlayerPrefs
    {
        public const string path = "playerprefs.txt";

        static Dictionary<string, int> Load() => !File.Exists(path)
            ? new Dictionary<string, int>()
            : File.ReadAllLines(path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]));

        public static int GetInt(string key) => Load().TryGetValue(key, out var v) ? v : 0;

        public static void SetInt(string key, int value)
        {
            var all = Load();
            all[key] = value;
            File.WriteAllLines(path, all.Select(p => p.Key + "=" + p.Value));
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class TooltipAttribute : Attribute
    {
        public TooltipAttribute(string tooltip)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    /// <summary>
    /// The editor's scene view; draws nothing here.
    /// </summary>
    public static class Gizmos
    {
        public static Color color { get; set; }

        public static void DrawWireSphere(Vector3 center, float radius)
        {
        }
    }
}

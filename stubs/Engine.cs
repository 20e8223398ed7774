// Stand-in for Unity's engine services (Time, Input, Debug, Application, WaitForSeconds), which
// can't be had here: only the members the scripts call. Host is the stand-in's own: it plays the
// frames that Unity's player loop would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float fixedDeltaTime => 0.02f;
        internal static float time;
    }

    public enum KeyCode
    {
        A,
        D,
        S,
        W,
        Space,
        LeftShift,
    }

    /// <summary>
    /// Keyboard and mouse are devices: the host says what they do, and the scripts read it.
    /// </summary>
    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> released = new HashSet<KeyCode>();
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static bool GetKey(KeyCode key) => held.Contains(key);

        public static bool GetKeyDown(KeyCode key) => pressed.Contains(key);

        public static bool GetKeyUp(KeyCode key) => released.Contains(key);

        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float value) ? value : 0;

        /// <summary>
        /// Host side: the key goes down or up; GetKeyDown or GetKeyUp tell it for the next frame.
        /// </summary>
        public static void SetKey(KeyCode key, bool down)
        {
            if (down ? held.Add(key) : held.Remove(key))
                (down ? pressed : released).Add(key);
        }

        /// <summary>
        /// Host side: what the axis reads until it is set again.
        /// </summary>
        public static void SetAxis(string axisName, float value) => axes[axisName] = value;

        internal static void EndFrame()
        {
            pressed.Clear();
            released.Clear();
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);

        public static void LogError(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        public static event Action quitting;

        public static void Quit() => quitting?.Invoke();
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    /// <summary>
    /// The host's part of Unity's player loop: Frame plays one frame of the running scene.
    /// </summary>
    public static class Host
    {
        sealed class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public float resumeAt;
        }

        static readonly List<Routine> routines = new List<Routine>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        static float fixedTimeOwed;

        /// <summary>
        /// Start once for each component not started yet, then FixedUpdate once for each fixed step
        /// that the frame's time has reached, and Update, on every active object's components, then
        /// the coroutines that are due.
        /// </summary>
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            fixedTimeOwed += deltaTime;
            List<MonoBehaviour> live = SceneManager.objects.Where(go => go.activeInHierarchy)
                .SelectMany(go => go.components.OfType<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour behaviour in live.Where(behaviour => !behaviour.started))
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            for (; fixedTimeOwed >= Time.fixedDeltaTime; fixedTimeOwed -= Time.fixedDeltaTime)
                Send(live, "FixedUpdate");
            Send(live, "Update");
            foreach (Routine routine in routines.ToList())
            {
                if (!routine.owner.gameObject.inScene || !routine.owner.gameObject.activeInHierarchy)
                    routines.Remove(routine);
                else if (Time.time >= routine.resumeAt)
                    Step(routine);
            }
            Input.EndFrame();
        }

        static void Send(List<MonoBehaviour> live, string message)
        {
            foreach (MonoBehaviour behaviour in live.Where(behaviour => behaviour.gameObject.inScene))
                Call(behaviour, message);
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body) =>
            Step(new Routine { owner = owner, body = body });

        /// <summary>
        /// Runs the routine to its next yield; a WaitForSeconds holds it that much frame time.
        /// </summary>
        static void Step(Routine routine)
        {
            routines.Remove(routine);
            if (!routine.body.MoveNext())
                return;
            routine.resumeAt = Time.time + (routine.body.Current is WaitForSeconds wait ? wait.seconds : 0);
            routines.Add(routine);
        }

        /// <summary>
        /// Calls the component's own method of that name, public or not, if it has one.
        /// </summary>
        internal static bool Call(MonoBehaviour behaviour, string name, params object[] args)
        {
            var key = (behaviour.GetType(), name, args.Length);
            if (!methods.TryGetValue(key, out MethodInfo method))
                methods[key] = method = key.Item1.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
            method?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, args, null);
            return method != null;
        }
    }
}

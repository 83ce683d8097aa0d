// Stands in for the Unity engine's player loop, which no script calls: the host builds the scenes
// and drives the frames through it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>
        /// The current scene's objects, in order of creation.
        /// </summary>
        public static readonly List<GameObject> Objects = new List<GameObject>();

        /// <summary>
        /// The texts that the last frame's GUI drew.
        /// </summary>
        public static readonly List<string> Drawn = new List<string>();

        /// <summary>
        /// Makes the objects of the scene of that name; the host sets it.
        /// </summary>
        public static Action<string> Build = name => { };

        internal static string pending;

        /// <summary>
        /// Frame time in microseconds, so that waits add up exactly.
        /// </summary>
        static long now;

        static readonly List<KeyValuePair<IEnumerator, long>> coroutines = new List<KeyValuePair<IEnumerator, long>>();

        /// <summary>
        /// Replaces the current scene by a new one of that name.
        /// </summary>
        public static void Load(string name)
        {
            Objects.Clear();
            coroutines.Clear();
            Drawn.Clear();
            Application.loadedLevelName = name;
            Build(name);
        }

        /// <summary>
        /// One frame with a click at pixel (x, y) from the top-left of the screen.
        /// </summary>
        public static void Click(float x, float y)
        {
            Input.mousePosition = new Vector3(x, Screen.height - y, 0);
            Input.down = true;
            Frame(0.02f);
        }

        /// <summary>
        /// Start once for new behaviours, then Update, the coroutines and OnGUI, for the enabled
        /// behaviours of active objects; a scene asked for is loaded after the frame.
        /// </summary>
        public static void Frame(float seconds)
        {
            Time.deltaTime = seconds;
            now += (long)Math.Round(seconds * 1e6);
            foreach (var behaviour in Behaviours())
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    Send(behaviour, "Start");
                }
            foreach (var behaviour in Behaviours())
                if (behaviour.started)
                    Send(behaviour, "Update");
            foreach (var coroutine in coroutines.ToArray())
                if (coroutine.Value <= now)
                {
                    coroutines.Remove(coroutine);
                    Step(coroutine.Key);
                }
            Drawn.Clear();
            GUI.Begin();
            foreach (var behaviour in Behaviours())
                if (behaviour.started)
                    Send(behaviour, "OnGUI");
            Input.down = false;
            if (pending != null)
            {
                var name = pending;
                pending = null;
                Load(name);
            }
        }

        internal static void StartCoroutine(IEnumerator routine)
        {
            Step(routine);
        }

        /// <summary>
        /// Runs the routine to its next yield and sets when it goes on: after a WaitForSeconds's
        /// time, else in the next frame.
        /// </summary>
        static void Step(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                var wait = routine.Current as WaitForSeconds;
                coroutines.Add(new KeyValuePair<IEnumerator, long>(routine, now + (wait == null ? 1 : (long)Math.Round(wait.seconds * 1e6))));
            }
        }

        /// <summary>
        /// Each behaviour is checked as it comes, since an earlier one may switch it or its object.
        /// </summary>
        static IEnumerable<MonoBehaviour> Behaviours()
        {
            foreach (var gameObject in Objects.ToArray())
                foreach (var behaviour in gameObject.GetComponents<MonoBehaviour>())
                    if (gameObject.activeSelf && behaviour.enabled)
                        yield return behaviour;
        }

        /// <summary>
        /// Messages are found by name, whatever their visibility, as Unity finds them.
        /// </summary>
        internal static void Send(MonoBehaviour behaviour, string message, params object[] arguments)
        {
            var method = behaviour.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(m => m.Name == message && m.GetParameters().Length == arguments.Length);
            if (method != null)
                method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, arguments, null);
        }
    }
}

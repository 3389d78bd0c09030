// Stand-in for the loop of Unity's player, which host/ and tests/ drive: it loads the scene (Awake on
// every behaviour, then Start), then runs frames of 1/60 s of game time. Each frame runs Update on every
// active and enabled MonoBehaviour, then what Invoke made due, then the coroutines whose wait is over.
// An exception is printed as Unity's console prints it and stops neither the loop nor the caller.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        internal class Invocation
        {
            internal MonoBehaviour owner;
            internal string method;
            internal float time;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> routines = new List<Coroutine>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static long frame;
        internal static KeyCode? held;
        internal static bool quit;
        static bool sceneRequested;
        static Action buildScene;

        public static bool Quit => quit;

        // Starts the player anew: game time 0, then the scene that buildScene makes.
        public static void Boot(Action buildScene)
        {
            frame = 0;
            quit = false;
            AudioListener.volume = 1f;
            PlayerLoop.buildScene = buildScene;
            LoadScene();
        }

        internal static void RequestScene()
        {
            sceneRequested = true;
        }

        static void LoadScene()
        {
            sceneRequested = false;
            objects.Clear();
            routines.Clear();
            invokes.Clear();
            buildScene();
            List<MonoBehaviour> behaviours = Behaviours();
            foreach (MonoBehaviour behaviour in behaviours) Send(behaviour, "Awake");
            foreach (MonoBehaviour behaviour in behaviours) Send(behaviour, "Start");
        }

        static List<MonoBehaviour> Behaviours() => objects.SelectMany(found => found.GetComponents<MonoBehaviour>()).ToList();

        public static void Frame()
        {
            frame++;
            foreach (MonoBehaviour behaviour in Behaviours())
                if (behaviour.isActiveAndEnabled) Send(behaviour, "Update");
            foreach (Invocation due in invokes.Where(invocation => Time.time >= invocation.time).ToList())
            {
                invokes.Remove(due);
                Send(due.owner, due.method);
            }
            foreach (Coroutine routine in routines.ToList())
                if (!routine.stopped && frame > routine.frame && Time.time >= routine.resumeAt) Step(routine);
            if (sceneRequested) LoadScene();
        }

        public static void Run(float seconds)
        {
            for (long last = frame + (long)Math.Round(seconds * 60); frame < last && !quit; ) Frame();
        }

        // Holds the key down for one frame.
        public static void Hold(KeyCode key)
        {
            held = key;
            Frame();
            held = null;
        }

        public static void Pause(bool pauseStatus)
        {
            foreach (MonoBehaviour behaviour in Behaviours()) Send(behaviour, "OnApplicationPause", pauseStatus);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
        {
            Coroutine started = new Coroutine { owner = owner, name = name, routine = routine };
            routines.Add(started);
            Step(started);
            return started;
        }

        internal static void StopCoroutines(Predicate<Coroutine> which)
        {
            foreach (Coroutine routine in routines.Where(found => which(found)).ToList())
            {
                routine.stopped = true;
                routines.Remove(routine);
            }
        }

        // Runs the coroutine up to its next yield: null waits for the next frame, WaitForSeconds for its game time.
        static void Step(Coroutine routine)
        {
            bool more;
            try
            {
                more = routine.routine.MoveNext();
            }
            catch (Exception e)
            {
                Report(e);
                more = false;
            }
            if (!more || routine.stopped)
            {
                routines.Remove(routine);
                return;
            }
            routine.frame = frame;
            routine.resumeAt = routine.routine.Current is WaitForSeconds wait ? Time.time + wait.seconds : Time.time;
        }

        static void Send(MonoBehaviour behaviour, string method, params object[] arguments)
        {
            MethodInfo found = behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (found == null) return;
            try
            {
                found.Invoke(behaviour, found.GetParameters().Length == 0 ? null : arguments);
            }
            catch (Exception e)
            {
                Report(e);
            }
        }

        internal static void Report(Exception e)
        {
            if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            Console.WriteLine(e.GetType().Name + ": " + e.Message + Environment.NewLine + e.StackTrace);
        }
    }
}

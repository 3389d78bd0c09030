// Stand-in for the Unity engine (UnityEngine), which does not run here: the objects, components and
// engine services that src/ uses, under Unity's names and signatures, with only the members that
// src/, host/ or tests/ call. The player loop that drives them is in PlayerLoop.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent(typeof(Transform));
            PlayerLoop.objects.Add(this);
        }

        public Transform transform => (Transform)components[0];

        public bool activeSelf => active;

        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            // Only the flag changes in this stub, while Unity also calls OnEnable or OnDisable on
            // the object's behaviours.
            active = value;
        }

        public static GameObject Find(string name)
        {
            return PlayerLoop.objects.Find(found => found.name == name && found.activeInHierarchy);
        }

        public Component AddComponent(Type componentType)
        {
            // No Awake is sent in this stub, unlike Unity, which calls Awake at once on a
            // behaviour added to an active object.
            Component component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public T GetComponent<T>()
        {
            T[] found = GetComponents<T>();
            return found.Length > 0 ? found[0] : default(T);
        }

        public T[] GetComponents<T>()
        {
            List<T> found = new List<T>();
            foreach (Component component in components)
                if (component is T wanted) found.Add(wanted);
            return found.ToArray();
        }

        // The object's own components first, then its children's, depth first in the order they were added.
        public T[] GetComponentsInChildren<T>()
        {
            // Inactive children are included in this stub, unlike Unity, whose
            // GetComponentsInChildren without includeInactive skips inactive GameObjects.
            List<T> found = new List<T>(GetComponents<T>());
            for (int i = 0; i < transform.childCount; i++)
                found.AddRange(transform.GetChild(i).gameObject.GetComponentsInChildren<T>());
            return found.ToArray();
        }

        public T GetComponentInChildren<T>()
        {
            T[] found = GetComponentsInChildren<T>();
            return found.Length > 0 ? found[0] : default(T);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public T[] GetComponentsInChildren<T>() => gameObject.GetComponentsInChildren<T>();

        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
    }

    public class Transform : Component
    {
        readonly List<Transform> children = new List<Transform>();

        public Transform parent { get; private set; }

        public int childCount => children.Count;

        public Transform GetChild(int index) => children[index];

        public void SetParent(Transform parent)
        {
            this.parent?.children.Remove(this);
            this.parent = parent;
            parent?.children.Add(this);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;

        public bool isActiveAndEnabled => enabled && gameObject.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return PlayerLoop.StartCoroutine(this, routine, null);
        }

        // Starts the instance method of that name, private ones included, so that StopCoroutine(name) can stop it.
        public Coroutine StartCoroutine(string methodName)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return PlayerLoop.StartCoroutine(this, (IEnumerator)method.Invoke(this, null), methodName);
        }

        public void StopCoroutine(string methodName)
        {
            PlayerLoop.StopCoroutines(routine => routine.owner == this && routine.name == methodName);
        }

        public void StopAllCoroutines()
        {
            PlayerLoop.StopCoroutines(routine => routine.owner == this);
        }

        public void Invoke(string methodName, float time)
        {
            PlayerLoop.invokes.Add(new PlayerLoop.Invocation { owner = this, method = methodName, time = Time.time + time });
        }
    }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal string name;
        internal IEnumerator routine;
        internal long frame;
        internal float resumeAt;
        internal bool stopped;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class Time
    {
        /// <summary>
        /// Game time advances a fixed 1/60 s per PlayerLoop frame, so frame 90 gives 1.5. Unity's
        /// Time.time follows the real duration of each frame.
        /// </summary>
        public static float time => (float)(PlayerLoop.frame / 60.0);
    }

    public enum KeyCode { Escape, Menu, Home }

    public static class Input
    {
        public static bool GetKey(KeyCode key) => PlayerLoop.held == key;

        /// <summary>
        /// Behaves the same as GetKey in this stub, while in Unity it is true only in the frame the
        /// key goes down.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) => PlayerLoop.held == key;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        public static void OpenURL(string url)
        {
            Console.WriteLine("open " + url);
        }

        public static void Quit()
        {
            Console.WriteLine("quit");
            PlayerLoop.quit = true;
        }
    }

    // Named only by an alias in src/.
    public static class Random
    {
    }

    public struct Color
    {
        public float r, g, b;

        public Color(float r, float g, float b)
        {
            this.r = r;
            this.g = g;
            this.b = b;
        }

        public override string ToString() => FormattableString.Invariant($"{r},{g},{b}");
    }

    public class Sprite : Object
    {
    }

    // There is no animation: the parameters keep what was set.
    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> parameters = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) => parameters[name] = value;

        public bool GetBool(string name) => parameters.TryGetValue(name, out bool value) && value;

        /// <summary>
        /// The trigger stays set in this stub, while Unity resets a trigger once a transition uses
        /// it.
        /// </summary>
        public void SetTrigger(string name) => parameters[name] = true;

        public override string ToString() => string.Join(" ", parameters.Keys.Select(key => key + "=" + (parameters[key] ? "true" : "false")));
    }

    // Kept across runs in one file, as Unity keeps them: ~/.config/unity3d/EvmeVia/PopMusicMaker/prefs, a line a key.
    public static class PlayerPrefs
    {
        static readonly string file = Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".config", "unity3d", "EvmeVia", "PopMusicMaker", "prefs");
        static Dictionary<string, string> prefs;

        static Dictionary<string, string> Prefs
        {
            get
            {
                if (prefs == null)
                {
                    prefs = new Dictionary<string, string>();
                    if (File.Exists(file))
                        foreach (string line in File.ReadAllLines(file))
                            prefs[line.Substring(0, line.IndexOf('\t'))] = line.Substring(line.IndexOf('\t') + 1);
                }
                return prefs;
            }
        }

        static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllLines(file, Prefs.Keys.Select(key => key + "\t" + Prefs[key]));
        }

        public static int GetInt(string key) => Prefs.TryGetValue(key, out string value) && int.TryParse(value, out int number) ? number : 0;

        public static void SetInt(string key, int value) => SetString(key, value.ToString(CultureInfo.InvariantCulture));

        public static string GetString(string key) => Prefs.TryGetValue(key, out string value) ? value : "";

        public static void SetString(string key, string value)
        {
            Prefs[key] = value;
            // The file is written on every change in this stub, while Unity writes on
            // PlayerPrefs.Save or when the application quits.
            Save();
        }

        public static void DeleteAll()
        {
            Prefs.Clear();
            Save();
        }
    }

    // The sounds shipped with the build: Assets/Resources/<path>.wav beside the program.
    public static class Resources
    {
        public static Object Load(string path)
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Assets", "Resources", path + ".wav");
            return File.Exists(file) ? AudioClip.Read(file, path) : null;
        }
    }
}

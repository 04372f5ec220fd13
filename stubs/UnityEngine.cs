/*
 * Stand-in for the Unity engine (UnityEngine and its UI and SceneManagement parts), which no
 * registry serves: only the members the game calls, plus Engine, the frame loop Unity runs.
 * Invoke calls, tweens and timed Destroy run as coroutines of that loop. Where a player would see
 * or hear something that this machine has no screen, speaker or browser for, one line is printed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        // As in Unity, a destroyed object compares equal to null.
        static bool Alive(Object o) => !ReferenceEquals(o, null) && !o.destroyed;
        public static bool operator ==(Object a, Object b) => Alive(a) ? ReferenceEquals(a, b) : !Alive(b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => base.Equals(other);
        public override int GetHashCode() => base.GetHashCode();

        public static void Destroy(Object obj, float t = 0f)
        {
            if (t > 0f)
            {
                Engine.Run(obj, Engine.After(t, () => Destroy(obj)));
                return;
            }
            // Destruction takes effect at once here, whereas Unity delays it until after the
            // current Update loop.
            obj.destroyed = true;
            if (obj is GameObject gameObject)
            {
                GameObject.all.Remove(gameObject);
                gameObject.components.ForEach(c => c.destroyed = true);
            }
            else if (obj is Component component)
                component.gameObject.components.Remove(component);
        }

        /// <summary>
        /// The cast throws for a component, whereas Unity accepts a component and keeps its whole
        /// object.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) => ((GameObject)target).kept = true;

        public static Object FindObjectOfType(Type type) =>
            GameObject.all.Where(g => g.activeSelf).SelectMany(g => g.components).FirstOrDefault(type.IsInstanceOfType);
    }

    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> all = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool kept;

        public GameObject(string name)
        {
            this.name = name;
            // A new object gets a RectTransform here, whereas in Unity it gets a plain Transform.
            transform = AddComponent<RectTransform>();
            all.Add(this);
        }

        public RectTransform transform { get; }
        public bool activeSelf { get; private set; } = true;
        /// <summary>
        /// Turning an object on or off calls no OnEnable or OnDisable here, as Unity does.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            Engine.Call(component, "Awake");
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public T[] GetComponents<T>() => components.OfType<T>().ToArray();
        public static GameObject Find(string name) => all.FirstOrDefault(g => g.activeSelf && g.name == name);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public RectTransform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void Invoke(string methodName, float time) =>
            Engine.Run(this, Engine.After(time, () => Engine.Call(this, methodName)));

        /// <summary>
        /// Unity stops a coroutine when its object is deactivated. Here only a destroyed owner ends
        /// it.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) => Engine.Run(this, routine);
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
    }

    public class RectTransform : Transform { }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y) : this(x, y, 0f) { }
        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Console.WriteLine("[music] play " + clip.name);
        }

        public void Stop()
        {
            isPlaying = false;
            Console.WriteLine("[music] stop " + clip.name);
        }

        public void PlayOneShot(AudioClip clip) => Console.WriteLine("[sound] " + clip.name);
    }

    // The first member of each is the device's default.
    public enum NetworkReachability { ReachableViaLocalAreaNetwork, NotReachable }
    public enum SystemLanguage { English, Japanese, Korean }
    public enum RuntimePlatform { Android, IPhonePlayer }

    public static class Application
    {
        public static NetworkReachability internetReachability;
        public static SystemLanguage systemLanguage;
        public static RuntimePlatform platform;
        public static string persistentDataPath =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData,
                Environment.SpecialFolderOption.Create), "EscapeGame");

        public static void OpenURL(string url) => Console.WriteLine("[open] " + url);
    }

    // Kept in a plain file of key=value lines: read on first use, written by Save.
    public static class PlayerPrefs
    {
        internal static Dictionary<string, int> values;
        static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");

        static Dictionary<string, int> Values => values ??= File.Exists(FilePath)
            ? File.ReadAllLines(FilePath).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
            : new Dictionary<string, int>();

        public static int GetInt(string key) => Values.TryGetValue(key, out int value) ? value : 0;
        public static void SetInt(string key, int value) => Values[key] = value;

        public static void Save()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllLines(FilePath, Values.Select(p => p.Key + "=" + p.Value));
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
    }

    public static class Debug
    {
        public static void LogError(object message) => Console.WriteLine("[error] " + message);
    }

    public static class ScreenCapture
    {
        public static void CaptureScreenshot(string filename) => Console.WriteLine("[screenshot] " + filename);
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public class WaitForEndOfFrame { }

    public class MultilineAttribute : Attribute
    {
        public MultilineAttribute(int lines) { }
    }

    // The frame loop Unity runs, and a clean world for tests.
    public static class Engine
    {
        class Routine
        {
            public Object owner;
            public IEnumerator body;
            public int frame;
            public float resumeAt;
        }

        static readonly List<Routine> routines = new List<Routine>();
        static int frameCount;

        public static IEnumerable<GameObject> Objects => GameObject.all;

        // Runs one frame: Start on components not yet started, Update, then the coroutines that are due.
        public static void Frame(float seconds)
        {
            Time.deltaTime = seconds;
            Time.time += seconds;
            frameCount++;
            foreach (var behaviour in Behaviours().Where(b => !b.started))
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            foreach (var behaviour in Behaviours())
                if (!behaviour.destroyed)
                    Call(behaviour, "Update");
            foreach (var routine in routines.ToArray())
            {
                if (routine.owner == null)
                    routines.Remove(routine);
                else if (frameCount > routine.frame && Time.time >= routine.resumeAt)
                    Step(routine);
            }
        }

        public static void Reset()
        {
            foreach (var gameObject in GameObject.all.ToArray())
                Object.Destroy(gameObject);
            routines.Clear();
            Time.time = 0f;
            frameCount = 0;
            PlayerPrefs.values = null;
            Application.internetReachability = default;
            Application.systemLanguage = default;
            Application.platform = default;
        }

        static List<MonoBehaviour> Behaviours() => GameObject.all.Where(g => g.activeSelf)
            .SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(b => b.enabled).ToList();

        // Unity starts a coroutine at once, up to its first yield.
        internal static void Run(Object owner, IEnumerator body)
        {
            var routine = new Routine { owner = owner, body = body };
            routines.Add(routine);
            Step(routine);
        }

        static void Step(Routine routine)
        {
            routine.frame = frameCount;
            if (!routine.body.MoveNext())
                routines.Remove(routine);
            else
                routine.resumeAt = routine.body.Current is WaitForSeconds wait ? Time.time + wait.seconds : 0f;
        }

        internal static IEnumerator After(float seconds, Action action)
        {
            yield return new WaitForSeconds(seconds);
            action();
        }

        // Finds Awake, Start, Update and invoked methods by name, whatever their access, as Unity does.
        internal static void Call(Object target, string method)
        {
            var found = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (found != null)
                ((Action)found.CreateDelegate(typeof(Action), target))();
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
        public int fontSize;
    }

    public class Image : Behaviour { }

    public class Slider : Behaviour
    {
        public float value;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The host registers a builder for each scene, since scenes are not written here.
        public static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        public static string loadedScene { get; private set; }

        /// <summary>
        /// The new scene is built at once within this call. Unity loads it on the next frame, and
        /// for an unregistered name Unity logs an error where this dictionary lookup throws.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            foreach (var gameObject in GameObject.all.Where(g => !g.kept).ToArray())
                Object.Destroy(gameObject);
            loadedScene = sceneName;
            Console.WriteLine("[scene] " + sceneName);
            builders[sceneName]();
        }
    }
}

// MoveEnd imports it and uses nothing from it.
namespace UnityEngine.Advertisements { }

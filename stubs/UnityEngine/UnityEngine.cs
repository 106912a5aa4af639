// Stand-in for the Unity engine (UnityEngine), which can't run here: only the members that the
// game and its player call, doing the plain work of each. Nothing is drawn and no sound is made.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        // The player drops a scene's objects when it loads the next one, so neither call has more
        // to do here.
        public static void Destroy(Object obj) { }
        public static void DontDestroyOnLoad(Object target) { }
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        public bool activeSelf = true;
        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public GameObject gameObject { get { return this; } }

        public void SetActive(bool value) { activeSelf = value; }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
                if (component is T found)
                    return found;
            return null;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class Transform : Component
    {
        public Vector3 position;

        public void Translate(float x, float y, float z)
        {
            position = new Vector3(position.x + x, position.y + y, position.z + z);
        }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public class MonoBehaviour : Behaviour
    {
        // Game time in seconds; the player moves it on, frame by frame.
        public static double time;
        readonly List<KeyValuePair<double, IEnumerator>> waiting = new List<KeyValuePair<double, IEnumerator>>();

        // Runs the coroutine to its first yield; a yielded WaitForSeconds resumes it later.
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                WaitForSeconds wait = routine.Current as WaitForSeconds;
                waiting.Add(new KeyValuePair<double, IEnumerator>(time + (wait == null ? 0 : wait.seconds), routine));
            }
        }

        public void StopAllCoroutines() { waiting.Clear(); }

        // Called by the player each frame: resumes every coroutine whose wait has run out.
        public void ResumeCoroutines()
        {
            foreach (KeyValuePair<double, IEnumerator> due in waiting.FindAll(w => w.Key <= time))
                if (waiting.Remove(due))
                    StartCoroutine(due.Value);
        }
    }

    public class WaitForSeconds
    {
        public readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class HideInInspector : Attribute { }

    public class Sprite : Object { }

    public class AudioClip : Object { }

    // Silent: it only keeps the clips played, for the player to show.
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public readonly List<AudioClip> played = new List<AudioClip>();

        public void Play() { played.Add(clip); }
        public void Stop() { }
        public void PlayOneShot(AudioClip clip) { played.Add(clip); }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public static Color green { get { return new Color(0, 1, 0, 1); } }
        public static Color red { get { return new Color(1, 0, 0, 1); } }
    }

    public struct Color32
    {
        public byte r, g, b, a;
        public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public static implicit operator Color(Color32 c)
        {
            return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.Error.WriteLine(message); }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        // The maximum is excluded; with the two the other way round, the value lies between them.
        public static int Range(int min, int max)
        {
            return min <= max ? random.Next(min, max) : random.Next(max + 1, min + 1);
        }
    }

    public static class Mathf
    {
        public static float Abs(float f) { return Math.Abs(f); }
    }

    public static class Screen
    {
        public static int width = 1280;
    }

    public static class Application
    {
        // Where the save file goes; tests point it at a folder of their own.
        static string path;
        public static string persistentDataPath
        {
            get { return path ?? (path = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Main_Menager")).FullName); }
            set { path = value; }
        }

        public static event Action quitting;

        public static void Quit()
        {
            if (quitting != null)
                quitting();
        }
    }

    // Kept in memory for as long as the program runs.
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> strings = new Dictionary<string, string>();
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static string GetString(string key) { return strings.TryGetValue(key, out string value) ? value : ""; }
        public static void SetString(string key, string value) { strings[key] = value; }
        public static int GetInt(string key) { return ints.TryGetValue(key, out int value) ? value : 0; }
        public static void SetInt(string key, int value) { ints[key] = value; }
    }
}

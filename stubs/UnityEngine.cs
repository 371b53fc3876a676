// Stand-in for the Unity engine's core (UnityEngine), which runs only inside the engine: the members
// that the play scripts and the tile movers call, plus what examples/Play needs to drive them as the
// engine would (the live objects, the clock, the key held down, the coroutines waiting for the end
// of the frame, the quit). It renders and plays nothing: sounds and URLs go to Record.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public class Transform
    {
        public Vector3 position;
    }

    public class Sprite
    {
        public string name;
    }

    public class AudioClip
    {
        public string name;
    }

    public class GameObject
    {
        // The objects of the loaded scene; examples/Play empties it when it loads another.
        public static readonly List<GameObject> Live = new List<GameObject>();

        public string name;
        public Transform transform = new Transform();
        public readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            Live.Add(this);
        }

        public static GameObject Find(string name)
        {
            return Live.Find(gameObject => gameObject.name == name);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }

    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }

        // In the order the components were added.
        public T[] GetComponents<T>() where T : Component
        {
            return gameObject.components.OfType<T>().ToArray();
        }
    }

    public class MonoBehaviour : Component
    {
        // Coroutines waiting for the end of the frame, which examples/Play resumes.
        public static readonly List<IEnumerator> Waiting = new List<IEnumerator>();

        // Runs the coroutine to its first yield, as the engine does.
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                Waiting.Add(routine);
            }
        }
    }

    public class WaitForEndOfFrame
    {
    }

    public class Canvas : Component
    {
        public bool enabled = true;
    }

    public class AudioSource : Component
    {
        public AudioClip clip;

        public void Play()
        {
            Record.Add("sound played: " + clip.name);
        }
    }

    public static class Mathf
    {
        public static float Sin(float f)
        {
            return (float)Math.Sin(f);
        }
    }

    // examples/Play moves the clock on each frame.
    public static class Time
    {
        public static float time;
        public static float deltaTime;
        public static float timeScale = 1f;
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        // The keys that went down this frame; examples/Play sets them.
        public static readonly HashSet<KeyCode> Down = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key)
        {
            return Down.Contains(key);
        }
    }

    public static class Screen
    {
        public static int height;
        public static int sleepTimeout;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Application
    {
        public static int targetFrameRate = -1;
        public static bool quit;

        public static void OpenURL(string url)
        {
            Record.Add("url opened: " + url);
        }

        public static void Quit()
        {
            quit = true;
            Record.Add("quit");
        }
    }

    // Kept for the life of the process, across scene loads.
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return ints.TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static void DeleteAll()
        {
            ints.Clear();
        }
    }

    public static class Random
    {
        private static readonly System.Random generator = new System.Random();

        // The maximum is excluded; Range(1, 1) gives 1.
        public static int Range(int min, int max)
        {
            return max > min ? generator.Next(min, max) : min;
        }
    }
}

// Stands in for the Unity engine's API: it holds only the members that the project calls, under
// Unity's own names. It draws, plays and renders nothing; it keeps what it is told, for the start.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Host")]
[assembly: InternalsVisibleTo("Tests")]

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public sealed class GameObject
    {
        readonly List<Component> components = new List<Component>();
        public string name;
        public Transform transform => GetComponent<Transform>();

        // Every GameObject has a Transform; a RectTransform among the types takes its place.
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            if (!components.Any(typeof(Transform).IsAssignableFrom))
                AddComponent(typeof(Transform));
            foreach (var type in components)
                AddComponent(type);
        }

        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        // With no parents, position and localPosition are one value.
        public Vector3 position { get => localPosition; set => localPosition = value; }
        public Vector3 eulerAngles;
        public Vector3 localScale = new Vector3(1, 1, 1);
    }

    public class RectTransform : Transform { }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public override string ToString() => $"({x:0.###}, {y:0.###}, {z:0.###})";
    }

    public class AudioSource : Component
    {
        public float volume = 1;
        // How many times Play was called since the start last showed it.
        internal int played;
        public void Play() => played++;
    }

    public class Animator : Component
    {
        readonly SortedDictionary<string, int> parameters = new SortedDictionary<string, int>();
        public void SetInteger(string name, int value) => parameters[name] = value;
        public int GetInteger(string name) => parameters.TryGetValue(name, out var value) ? value : 0;
        // No state machine takes the triggers here, so each one counts how often it was set.
        public void SetTrigger(string name) => parameters[name] = GetInteger(name) + 1;
        public override string ToString() => string.Join(" ", parameters.Select(p => p.Key + "=" + p.Value));
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute { }

    public static class Input
    {
        // Set by the start for the one frame that it gives a tap to.
        internal static bool tapped;
        public static bool GetMouseButtonDown(int button) => button == 0 && tapped;
    }

    public static class Random
    {
        static System.Random random = new System.Random();
        public static float value => (float)random.NextDouble();
        public static void InitState(int seed) => random = new System.Random(seed);
    }

    // Saved as key=value lines in the file that the setting UNITY_PLAYERPREFS names, else in
    // playerprefs.txt in the working folder.
    public static class PlayerPrefs
    {
        static Dictionary<string, int> values = new Dictionary<string, int>();
        static string path => Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS") ?? "playerprefs.txt";

        // The engine reads what was saved when the game starts.
        internal static void Load() => values = File.Exists(path)
            ? File.ReadLines(path).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
            : new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue) => values.TryGetValue(key, out var value) ? value : defaultValue;
        public static void SetInt(string key, int value) => values[key] = value;
        public static void Save() => File.WriteAllLines(path, values.Select(pair => pair.Key + "=" + pair.Value));
    }
}

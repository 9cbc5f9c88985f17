// A stand-in for the Unity engine: only what the scripts call.
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
    }

    public class Transform : List<GameObject>
    {
    }

    public class MonoBehaviour
    {
        public Transform transform = new();

        /// <summary>
        /// Copies only the name into the parent's list and returns nothing, whereas Unity clones
        /// the whole object and returns the clone.
        /// </summary>
        public static void Instantiate(GameObject original, Transform parent) => parent.Add(new() { name = original.name });
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, float> store = new();

        public static int GetInt(string key) => (int)GetFloat(key);
        public static void SetInt(string key, int value) => store[key] = value;
        public static float GetFloat(string key) => store.GetValueOrDefault(key);
        public static void SetFloat(string key, float value) => store[key] = value;
    }

    public static class Debug
    {
        public static void Log(string message) => System.Console.WriteLine(message);
    }

    public static class Random
    {
        public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    }
}

namespace UnityEngine.UI
{
    public class Scrollbar
    {
        public float value;
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : Dictionary<string, float>
    {
        public void SetFloat(string name, float value) => this[name] = value;
    }
}

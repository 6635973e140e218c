// Stand-in for the Unity engine: time, input, the console, saved preferences and resources.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>The frame time times timeScale, set by the player loop at the start of each frame.</summary>
        public static float deltaTime { get; internal set; }

        /// <summary>Global: it outlives a scene load.</summary>
        public static float timeScale = 1;
    }

    public enum KeyCode
    {
        RightArrow = 275,
        LeftArrow = 276,
    }

    public static class Input
    {
        public static bool GetKey(KeyCode key) => Engine.HeldKeys.Contains(key);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    /// <summary>Ints by key, kept in one plain file in the working folder so that a later run sees them.</summary>
    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.txt";
        static Dictionary<string, int> values;

        static Dictionary<string, int> Values => values ??= File.Exists(FileName)
            ? File.ReadAllLines(FileName).Select(line => line.Split('\t')).ToDictionary(p => p[0], p => int.Parse(p[1]))
            : new Dictionary<string, int>();

        public static int GetInt(string key) => Values.TryGetValue(key, out var value) ? value : 0;

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
            Save();
        }

        public static void DeleteAll()
        {
            Values.Clear();
            Save();
        }

        static void Save() => File.WriteAllLines(FileName, values.Select(p => p.Key + "\t" + p.Value));
    }

    public static class Resources
    {
        /// <summary>The sprite Resources/&lt;path&gt;.png beside the program, or null when there is none.</summary>
        public static T Load<T>(string path) where T : Object =>
            File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png"))
                ? new Sprite { name = path } as T
                : null;
    }
}

// Stand-in for Unity's Screen, Input, Time, Random, Mathf, PlayerPrefs and Application: not the engine, only what the
// game's scripts call. Input is what the host sets for a frame; PlayerPrefs are kept in a file beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; internal set; } = 1080;

        public static int height { get; internal set; } = 1920;
    }

    public enum KeyCode
    {
        Escape = 27
    }

    public static class Input
    {
        internal static bool held, wasHeld, back;

        public static Vector3 mousePosition { get; internal set; }

        /// <summary>
        /// The button is ignored: all buttons share the one held state that the host sets, unlike
        /// Unity, which tracks each.
        /// </summary>
        public static bool GetMouseButton(int button) => held;

        public static bool GetMouseButtonDown(int button) => held && !wasHeld;

        public static bool GetMouseButtonUp(int button) => !held && wasHeld;

        public static bool GetKeyDown(KeyCode key) => back && key == KeyCode.Escape;
    }

    public static class Time
    {
        public static float time { get; internal set; }

        public static float deltaTime { get; internal set; }

        public static float timeScale { get; set; } = 1;
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        // The maximum is left out.
        public static int Range(int min, int max) => min + (int)(source.NextDouble() * (max - min));

        public static float Range(float min, float max) => min + (float)source.NextDouble() * (max - min);
    }

    public static class Mathf
    {
        public static int Max(int a, int b) => Math.Max(a, b);
    }

    public static class PlayerPrefs
    {
        static readonly string file = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");
        static Dictionary<string, int> values;

        static Dictionary<string, int> Values => values ??= File.Exists(file)
            ? File.ReadAllLines(file).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
            : new Dictionary<string, int>();

        public static int GetInt(string key) => GetInt(key, 0);

        public static int GetInt(string key, int defaultValue) => Values.TryGetValue(key, out int value) ? value : defaultValue;

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
            // Each change is written to the file at once, where Unity keeps it in memory until
            // Save or quit.
            Save();
        }

        public static void DeleteAll()
        {
            Values.Clear();
            Save();
        }

        static void Save() => File.WriteAllLines(file, Values.Select(pair => pair.Key + "=" + pair.Value));
    }

    public static class Application
    {
        public static void OpenURL(string url) => Console.WriteLine("OpenURL: " + url + " (nothing opened)");

        /// <summary>
        /// Only raises the host's flag, where Unity ends the player.
        /// </summary>
        public static void Quit() => Host.QuitRequested = true;
    }
}

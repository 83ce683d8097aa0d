// Stands in for the Unity engine: the screen, input, application, time and saved
// preferences that the game's scripts read and write.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; } = 1280;

        public static int height { get; } = 720;
    }

    public static class Input
    {
        internal static bool down;

        /// <summary>
        /// Where the mouse was last pressed, in pixels from the bottom-left.
        /// </summary>
        public static Vector3 mousePosition { get; internal set; }

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && down;
        }
    }

    /// <summary>
    /// No browser opens and nothing quits: each call prints what it was asked to do.
    /// </summary>
    public static class Application
    {
        public static string loadedLevelName { get; internal set; }

        /// <summary>
        /// The scene is replaced after the frame.
        /// </summary>
        public static void LoadLevel(string name)
        {
            Console.WriteLine("LoadLevel " + name);
            Engine.pending = name;
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL " + url);
        }

        public static void Quit()
        {
            Console.WriteLine("Quit");
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    /// <summary>
    /// Kept in a plain text file in the working folder, a "key=value" line each, so the values last
    /// from one run to the next.
    /// </summary>
    public static class PlayerPrefs
    {
        const string file = "PlayerPrefs.txt";

        static SortedDictionary<string, int> values;

        /// <summary>
        /// Every key with its value, for the host to show.
        /// </summary>
        public static IReadOnlyDictionary<string, int> All
        {
            get { return Values; }
        }

        /// <summary>
        /// Read from the file at the first use.
        /// </summary>
        static SortedDictionary<string, int> Values
        {
            get
            {
                if (values == null)
                {
                    values = new SortedDictionary<string, int>();
                    if (File.Exists(file))
                        foreach (var line in File.ReadAllLines(file))
                        {
                            int equals = line.IndexOf('=');
                            values[line.Substring(0, equals)] = int.Parse(line.Substring(equals + 1));
                        }
                }
                return values;
            }
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return Values.TryGetValue(key, out var value) ? value : defaultValue;
        }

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

        static void Save()
        {
            File.WriteAllLines(file, values.Select(pair => pair.Key + "=" + pair.Value));
        }
    }
}

// Stand-in for the Unity engine's static services the game's scripts call: Time, Input, KeyCode,
// PlayerPrefs, Application, Debug and the SerializeField attribute.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    /// <summary>Set by Engine.Frame; timeScale scales time and deltaTime, and 0 stops them.</summary>
    public static class Time
    {
        public static float time;
        public static float deltaTime;
        public static float timeScale = 1;
        public static float fixedTime;
        public static float fixedDeltaTime = 0.02f;
    }

    public enum KeyCode
    {
        Escape = 27,
    }

    /// <summary>The host presses keys for one frame and holds buttons for as long as it likes.</summary>
    public static class Input
    {
        public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        public static readonly HashSet<string> buttonsHeld = new HashSet<string>();

        public static bool GetKeyDown(KeyCode key)
        {
            return keysDown.Contains(key);
        }

        public static bool GetButton(string buttonName)
        {
            return buttonsHeld.Contains(buttonName);
        }
    }

    /// <summary>Kept between runs in a plain key=value file, PlayerPrefs.txt in the working folder, as a device keeps them.</summary>
    public static class PlayerPrefs
    {
        const string File = "PlayerPrefs.txt";
        static Dictionary<string, int> prefs;

        static Dictionary<string, int> Prefs
        {
            get
            {
                return prefs ??= !System.IO.File.Exists(File) ? new Dictionary<string, int>() : System.IO.File.ReadAllLines(File)
                    .Where(l => l.Contains('=')).ToDictionary(l => l.Split('=')[0].Trim(), l => int.Parse(l.Split('=')[1]));
            }
        }

        public static int GetInt(string key)
        {
            return Prefs.TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            Prefs[key] = value;
            Save();
        }

        public static bool HasKey(string key)
        {
            return Prefs.ContainsKey(key);
        }

        public static void DeleteAll()
        {
            Prefs.Clear();
            Save();
        }

        static void Save()
        {
            System.IO.File.WriteAllLines(File, Prefs.Select(p => p.Key + "=" + p.Value));
        }
    }

    public static class Application
    {
        public static int loadedLevel;
        public static string loadedLevelName;
        public static string bundleIdentifier = "com.company.app";

        /// <summary>The scene loads at the end of the frame; a name not in the build order loads nothing.</summary>
        public static void LoadLevel(string name)
        {
            if (Array.IndexOf(Engine.buildOrder, name) < 0)
            {
                Debug.Log("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
                return;
            }
            Engine.nextScene = name;
        }

        public static void LoadLevel(int index)
        {
            LoadLevel(index >= 0 && index < Engine.buildOrder.Length ? Engine.buildOrder[index] : "#" + index);
        }

        /// <summary>The device opens the URL; here it is logged.</summary>
        public static void OpenURL(string url)
        {
            Debug.Log("OpenURL " + url);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }
}

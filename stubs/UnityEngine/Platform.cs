// Stand-in for the Unity engine: the device around the game (screen, input, clock, language, log,
// saved preferences and the phone's vibrator), as far as the game's scripts use it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public enum KeyCode
    {
        None,
        Escape
    }

    public enum SystemLanguage
    {
        English,
        Russian
    }

    public struct Touch
    {
        public Vector2 position;
    }

    /// <summary>Input as the host sets it; this machine has no touch screen.</summary>
    public static class Input
    {
        public static bool GetKeyUp(KeyCode key) { return Engine.keysUp.Contains(key); }

        public static bool GetMouseButton(int button) { return button == 0 && Engine.mouseHeld; }

        public static Vector3 mousePosition { get { return Engine.mousePosition; } }

        public static Touch[] touches { get { return new Touch[0]; } }
    }

    public static class Screen
    {
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
    }

    public static class Time
    {
        public static float deltaTime { get { return 0.02f; } }
    }

    public static class Application
    {
        /// <summary>Russian when the current culture's language is Russian, English otherwise.</summary>
        public static SystemLanguage systemLanguage
        {
            get { return CultureInfo.CurrentCulture.TwoLetterISOLanguageName == "ru" ? SystemLanguage.Russian : SystemLanguage.English; }
        }

        /// <summary>The scene is loaded at the end of this frame.</summary>
        public static void LoadLevel(string name) { Engine.pendingLevel = name; }

        public static void Quit() { Engine.QuitAsked = true; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    /// <summary>No phone here: a vibration is logged.</summary>
    public static class Handheld
    {
        public static void Vibrate() { Debug.Log("Handheld.Vibrate"); }
    }

    /// <summary>
    /// Keys kept in a text file, one "key=value" a line, written on each Set: ~/.playerprefs, or the
    /// file that the environment variable PLAYERPREFS_FILE names.
    /// </summary>
    public static class PlayerPrefs
    {
        static string loadedFrom;
        static Dictionary<string, string> values;

        static string FilePath
        {
            get
            {
                return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE")
                    ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".playerprefs");
            }
        }

        static Dictionary<string, string> Values
        {
            get
            {
                string path = FilePath;
                if (path != loadedFrom)
                {
                    loadedFrom = path;
                    values = File.Exists(path)
                        ? File.ReadAllLines(path).Where(l => l.Contains('=')).ToDictionary(l => l.Substring(0, l.IndexOf('=')), l => l.Substring(l.IndexOf('=') + 1))
                        : new Dictionary<string, string>();
                }
                return values;
            }
        }

        public static int GetInt(string key)
        {
            int value;
            return Values.TryGetValue(key, out string text) && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        public static float GetFloat(string key)
        {
            float value;
            return Values.TryGetValue(key, out string text) && float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0f;
        }

        public static void SetInt(string key, int value) { Set(key, value.ToString(CultureInfo.InvariantCulture)); }

        public static void SetFloat(string key, float value) { Set(key, value.ToString("R", CultureInfo.InvariantCulture)); }

        static void Set(string key, string value)
        {
            Values[key] = value;
            File.WriteAllLines(loadedFrom, values.Select(p => p.Key + "=" + p.Value));
        }
    }

    /// <summary>
    /// No phone here: the Android bridge hands out plain objects named after what was asked for
    /// (getSystemService("vibrator") gives the "vibrator"), and a call with no result is logged.
    /// </summary>
    public class AndroidJavaObject
    {
        protected readonly string name;

        public AndroidJavaObject(string name)
        {
            this.name = name;
        }

        public T Call<T>(string method, params object[] args)
        {
            return (T)(object)new AndroidJavaObject(args.Length > 0 ? args[0].ToString() : method);
        }

        public void Call(string method, params object[] args)
        {
            Debug.Log(name + "." + method + "(" + string.Join(", ", args) + ")");
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }

        public T GetStatic<T>(string field)
        {
            return (T)(object)new AndroidJavaObject(field);
        }
    }
}

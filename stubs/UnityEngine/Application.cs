// Working replacement for the engine's Time, Debug (to the console), Application, PlayerPrefs
// (persisted to a file under Application.persistentDataPath) and Random, written from the game's
// callers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;

namespace UnityEngine
{
    /// <summary>Frame time, advanced by <see cref="Engine.Step"/>.</summary>
    public static class Time
    {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }

        internal static void Advance(float realSeconds)
        {
            unscaledDeltaTime = realSeconds;
            deltaTime = realSeconds * timeScale;
            time += deltaTime;
            frameCount++;
        }
    }

    /// <summary>The kind of a log message.</summary>
    public enum LogType
    {
        Error,
        Assert,
        Warning,
        Log,
        Exception
    }

    /// <summary>Logging to the console; each message is also sent to Application.logMessageReceived.</summary>
    public static class Debug
    {
        public static void Log(object message) { Write(LogType.Log, message); }
        /// <summary>
        /// The context object is ignored here; in Unity it links the message to that object in the
        /// editor.
        /// </summary>
        public static void Log(object message, Object context) { Write(LogType.Log, message); }
        public static void LogWarning(object message) { Write(LogType.Warning, message); }
        public static void LogError(object message) { Write(LogType.Error, message); }
        public static void LogException(Exception exception) { Write(LogType.Exception, exception); }
        public static void LogFormat(string format, params object[] args) { Write(LogType.Log, string.Format(format, args)); }
        public static void LogWarningFormat(string format, params object[] args) { Write(LogType.Warning, string.Format(format, args)); }
        public static void LogWarningFormat(Object context, string format, params object[] args) { Write(LogType.Warning, string.Format(format, args)); }
        public static void LogErrorFormat(string format, params object[] args) { Write(LogType.Error, string.Format(format, args)); }

        static void Write(LogType type, object message)
        {
            string text = message == null ? "Null" : message.ToString();
            var writer = type == LogType.Log ? Console.Out : Console.Error;
            writer.WriteLine(type == LogType.Log ? text : type + ": " + text);
            Application.Send(text, (message as Exception)?.StackTrace ?? "", type);
        }
    }

    /// <summary>The platform the game runs on.</summary>
    public enum RuntimePlatform
    {
        LinuxPlayer
    }

    /// <summary>How the application was installed.</summary>
    public enum ApplicationInstallMode
    {
        Unknown
    }

    /// <summary>Facts about the running application.</summary>
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        public static event LogCallback logMessageReceived;

        /// <summary>
        /// These values are fixed here, while Unity reads the version, product and company names
        /// from the build's player settings.
        /// </summary>
        public static string version { get { return "1.0"; } }
        public static string unityVersion { get { return "stand-in"; } }
        public static string productName { get { return "Survival City"; } }
        public static string companyName { get { return "TalmeRa"; } }
        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
        public static ApplicationInstallMode installMode { get { return ApplicationInstallMode.Unknown; } }
        /// <summary>
        /// This is always true here; in Unity it is false while the editor is not in play mode.
        /// </summary>
        public static bool isPlaying { get { return true; } }

        /// <summary>A folder under the working directory, made on first use.</summary>
        public static string persistentDataPath
        {
            get
            {
                // This is a relative folder, so it depends on the working directory; Unity gives a
                // fixed per-user folder for the company and product.
                var path = "PersistentData";
                Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>There is no advertising identifier here: answers false and calls nothing.</summary>
        public static bool RequestAdvertisingIdentifierAsync(AdvertisingIdentifierCallback delegateMethod)
        {
            return false;
        }

        internal static void Send(string condition, string stackTrace, LogType type)
        {
            logMessageReceived?.Invoke(condition, stackTrace, type);
        }
    }

    /// <summary>Settings stored by key, kept in a JSON file under Application.persistentDataPath.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

        static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                {
                    values = File.Exists(FilePath)
                        ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(FilePath))
                        : new Dictionary<string, string>();
                }
                return values;
            }
        }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }

        public static string GetString(string key, string defaultValue = "")
        {
            string value;
            return Values.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            int value;
            return int.TryParse(GetString(key, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        public static float GetFloat(string key, float defaultValue = 0f)
        {
            float value;
            return float.TryParse(GetString(key, null), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        public static void SetString(string key, string value) { Store(key, value); }
        public static void SetInt(string key, int value) { Store(key, value.ToString(CultureInfo.InvariantCulture)); }

        public static void DeleteKey(string key)
        {
            if (Values.Remove(key))
                Save();
        }

        static void Store(string key, string value)
        {
            Values[key] = value;
            // Each change rewrites the whole file at once, where Unity keeps changes in memory
            // until PlayerPrefs.Save or the application quits.
            Save();
        }

        static void Save()
        {
            File.WriteAllText(FilePath, JsonConvert.SerializeObject(Values, Formatting.Indented));
        }
    }

    /// <summary>Random numbers from one generator.</summary>
    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>A point evenly spread inside the circle of radius 1.</summary>
        public static Vector2 insideUnitCircle
        {
            get
            {
                double angle = generator.NextDouble() * 2 * Math.PI;
                double radius = Math.Sqrt(generator.NextDouble());
                return new Vector2((float)(radius * Math.Cos(angle)), (float)(radius * Math.Sin(angle)));
            }
        }
    }
}

// Stand-in for the DeltaDNA analytics SDK (DeltaDNA DDNA, GameEvent, Product, Logger, Singleton):
// written from the game's callers; events are built and then dropped, nothing is sent anywhere.
using System;

namespace DeltaDNA
{
    /// <summary>
    /// The analytics SDK: started with keys and addresses that it never contacts; recorded events
    /// are dropped.
    /// </summary>
    public class DDNA
    {
        public static DDNA Instance { get; } = new DDNA();

        public Settings Settings { get; } = new Settings();

        public string ClientVersion { get; set; }

        public void SetLoggingLevel(Logger.Level level)
        {
        }

        public void StartSDK(string environmentKey, string collectUrl, string engageUrl, string userId)
        {
        }

        public void RecordEvent(GameEvent gameEvent)
        {
        }

        public void Upload()
        {
        }
    }

    /// <summary>
    /// The SDK's settings that the game sets.
    /// </summary>
    public class Settings
    {
        public bool DebugMode { get; set; }
    }

    /// <summary>
    /// The SDK's log levels, from most to least detailed.
    /// </summary>
    public static class Logger
    {
        public enum Level
        {
            DEBUG,
            INFO,
            WARN,
            ERROR
        }
    }

    /// <summary>
    /// A named analytics event with parameters; the stand-in keeps none of them.
    /// </summary>
    public class GameEvent
    {
        public GameEvent(string name)
        {
        }

        public GameEvent AddParam(string key, object value)
        {
            return this;
        }
    }

    /// <summary>
    /// What a transaction event says was received or spent: virtual currencies or real money.
    /// </summary>
    public class Product
    {
        public Product AddVirtualCurrency(string name, string type, int amount)
        {
            return this;
        }

        public Product SetRealCurrency(string type, int amount)
        {
            return this;
        }

        /// <summary>
        /// A price in hundredths of the currency, as a whole number.
        /// </summary>
        public static int ConvertCurrency(string code, decimal value)
        {
            return (int)Math.Round(value * 100m);
        }
    }

    /// <summary>
    /// One shared instance of T, made on first use.
    /// </summary>
    public static class Singleton<T> where T : new()
    {
        static T instance;

        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new T();
                }
                return instance;
            }
        }
    }
}

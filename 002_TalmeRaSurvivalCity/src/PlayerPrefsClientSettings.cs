/*
 * Keeps client settings in Unity PlayerPrefs, storing every value as a string: booleans as
 * invariant "True"/"False" text and other types as JSON through the shared Json helper, each read
 * back with the matching parser. A missing key yields the caller's default, false, or default(T).
 * The key methods return fixed strings that callers pass into these getters and setters.
 */
using System;
using System.Globalization;
using UnityEngine;

namespace TalmeRa.SurvivalCity
{
    public class PlayerPrefsClientSettings : IClientSettings
    {
        public PlayerPrefsClientSettings()
        {

        }

        public bool GetBoolValue(string key, bool defaultValue)
        {
            if (!PlayerPrefs.HasKey(key)) 
                return defaultValue;
                
            // Convert.ToBoolean accepts only "True" or "False" text, ignoring case; any other
            // stored text throws FormatException instead of falling back to defaultValue.
            return Convert.ToBoolean(PlayerPrefs.GetString(key));
            
        }

        public bool GetBoolValue(string key)
        {
            if (!PlayerPrefs.HasKey(key))
                return false;

            return Convert.ToBoolean(PlayerPrefs.GetString(key));
        }

        public void SetBoolValue(string key, bool value)
        {
            // Invariant culture gives "True" or "False", which is exactly what the getters parse.
            PlayerPrefs.SetString(key, value.ToString(CultureInfo.InvariantCulture));
        }

        public void SetValue<T>(string key, T value)
        {
            PlayerPrefs.SetString(key, Json.Serialize(value));
        }

        public T GetValue<T>(string key)
        {
            if (!PlayerPrefs.HasKey(key))
                return default(T);
                
            // A stored value that fails to parse comes out as the plain Exception thrown by
            // Json.Deserialize.
            return Json.Deserialize<T>(PlayerPrefs.GetString(key));
        }

        public string FacebookConnectKey()
        {
            return "FacebookConnect";
        }

        public string FacebookAuthenticationDataKey()
        {
            return "FacebookAuthenticationData";
        }

        public string SocialConnectKey()
        {
            return "SocialConnect";
        }

        public string SocialConnectConnectionAskAttempsKey()
        {
            return "SocialConnectConnectionAskAttemps";
        }

        public string SocialConnectDeclinedKey()
        {
            return "SocialConnectDeclined";
        }

        public string MusicEnabledKey()
        {
            return "Audio_Music_Bool";
        }

        public string SoundEnabledKey()
        {
            return "Audio_Sound_Bool";
        }
    }
}

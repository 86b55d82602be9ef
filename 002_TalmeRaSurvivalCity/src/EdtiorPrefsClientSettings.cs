/*
 * Implements IClientSettings by handing out fixed storage key names for social-connection state
 * and for the audio toggles. Each key method returns the same constant on every call, so any code
 * that reads or writes settings under these keys sees the same names.
 */
using System;

namespace TalmeRa.SurvivalCity
{
    public class EdtiorPrefsClientSettings : IClientSettings
    {
        public bool GetBoolValue(string key, bool defaultValue)
        {
            throw new NotImplementedException();
        }

        public bool GetBoolValue(string key)
        {
            throw new NotImplementedException();
        }

        public void SetBoolValue(string key, bool value)
        {
            throw new NotImplementedException();
        }

        public void SetValue<T>(string key, T value)
        {
            throw new NotImplementedException();
        }

        public T GetValue<T>(string key)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Key for the Facebook connection state. The authentication data has its own key, so the
        /// two are stored separately.
        /// </summary>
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

        /// <summary>
        /// Key for the count of times the user was asked to connect; the declined flag below uses a
        /// separate key.
        /// </summary>
        public string SocialConnectConnectionAskAttempsKey()
        {
            return "SocialConnectConnectionAskAttemps";
        }

        public string SocialConnectDeclinedKey()
        {
            return "SocialConnectDeclined";
        }

        /// <summary>
        /// Music and sound use separate keys, so the two toggles are stored independently.
        /// </summary>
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

/*
 * Client settings as key/value pairs: methods return the key strings for the social, Facebook and
 * audio settings, and typed getters and setters read and write values under those keys.
 */
namespace TalmeRa.SurvivalCity
{
    public interface IClientSettings
    {
        string FacebookConnectKey();
        string FacebookAuthenticationDataKey();
        string SocialConnectKey();
        string SocialConnectConnectionAskAttempsKey();
        string SocialConnectDeclinedKey();
        string MusicEnabledKey();
        string SoundEnabledKey();

        void SetBoolValue(string key, bool value);
        bool GetBoolValue(string key, bool defaultValue);
        bool GetBoolValue(string key);
        T GetValue<T>(string key);
        void SetValue<T>(string key, T value);
    }
}

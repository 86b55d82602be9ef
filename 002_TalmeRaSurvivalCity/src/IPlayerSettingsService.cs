/*
 * Typed player settings store. There is a Change and a Get overload for bool, float, int and
 * string, and each Get takes a default value. Has checks a key against a PlayerSettingsValueType,
 * DeleteAll clears the store, and Load reads from a UI context and view settings.
 */
namespace TalmeRa.SurvivalCity
{
    public interface IPlayerSettingsService
    {
        void Change(string key, bool value);
        void Change(string key, float value);
        void Change(string key, int value);
        void Change(string key, string value);

        bool Get(string key, bool defaultValue);
        float Get(string key, float defaultValue);
        int Get(string key, int defaultValue);
        string Get(string key, string defaultValue);

        bool Has(string key, PlayerSettingsValueType type);

        void DeleteAll();

        void Load(UIContext uiContext, PlayerViewSettings playerSettings);
    }
}

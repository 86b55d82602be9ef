/*
 * Callbacks for the unique current language: the new string on change, nothing on removal.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ICurrentLanguageUniqueStateListener {
        void CurrentLanguageChanged(string newValue);
        void CurrentLanguageRemoved();
    }
}

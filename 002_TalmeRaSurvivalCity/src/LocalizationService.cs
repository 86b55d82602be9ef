using I2.Loc;

namespace TalmeRa.SurvivalCity
{
    /// <summary>
    /// The game's languages and translations through I2's LocalizationManager; the chosen language
    /// is stored in the player settings under LanguageKey.
    /// </summary>
    public class LocalizationService : ILocalizationService
    {
        /// <summary>
        /// Whether the data file has a column for the language.
        /// </summary>
        public bool HasLanguage(string language)
        {
            return LocalizationManager.GetAllLanguages().Contains(language);
        }

        public string[] AllLanguages
        {
            get { return LocalizationManager.GetAllLanguages().ToArray(); }
        }

        public string SystemLanguage
        {
            get { return DefaultLanguage; }
        }

        public string DefaultLanguage
        {
            get { return "English"; }
        }

        public string LanguageKey
        {
            get { return "Language"; }
        }

        public void ChangeLanguage(string language)
        {
            LocalizationManager.CurrentLanguage = language;
        }

        public string GetTranslationOfId(string id)
        {
            return LocalizationManager.GetTranslation(id);
        }
    }
}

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
        /// The data file's languages: a language the manager does not take is not one of them.
        /// </summary>
        public bool HasLanguage(string language)
        {
            var current = LocalizationManager.CurrentLanguage;
            LocalizationManager.CurrentLanguage = language;
            var has = LocalizationManager.CurrentLanguage == language;
            LocalizationManager.CurrentLanguage = current;
            return has;
        }

        public string[] AllLanguages
        {
            get { return new[] { DefaultLanguage }; }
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

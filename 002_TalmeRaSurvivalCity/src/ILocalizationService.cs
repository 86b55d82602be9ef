/*
 * Localization: check, list, query and switch languages, and translate text ids.
 */
namespace TalmeRa.SurvivalCity
{
    public interface ILocalizationService
    {
        bool HasLanguage(string language);

        string[] AllLanguages { get; }

        string SystemLanguage { get; }

        string DefaultLanguage { get; }

        string LanguageKey { get; }

        void ChangeLanguage(string language);

        string GetTranslationOfId(string id);
    }
}

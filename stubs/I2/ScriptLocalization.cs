// Working replacement for I2 Localization's ScriptLocalization (I2.Loc): the short way the game
// translates a term from code.
namespace I2.Loc
{
    /// <summary>
    /// Translates terms in the current language.
    /// </summary>
    public static class ScriptLocalization
    {
        public static string Get(string term)
        {
            return LocalizationManager.GetTranslation(term);
        }
    }
}

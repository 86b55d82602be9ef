namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique current language changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class CurrentLanguageUniqueStateListenerComponent : Entitas.IComponent
    {
        public ICurrentLanguageUniqueStateListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a save player settings command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class SavePlayerSettingsCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public ISavePlayerSettingsCommandGroupEventListener listener;
    }
}

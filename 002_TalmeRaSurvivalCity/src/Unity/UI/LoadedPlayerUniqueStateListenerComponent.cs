namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique loaded player changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class LoadedPlayerUniqueStateListenerComponent : Entitas.IComponent
    {
        public ILoadedPlayerUniqueStateListener listener;
    }
}

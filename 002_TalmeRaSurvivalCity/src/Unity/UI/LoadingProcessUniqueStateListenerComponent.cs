namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique loading process changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class LoadingProcessUniqueStateListenerComponent : Entitas.IComponent
    {
        public ILoadingProcessUniqueStateListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique loading process completed changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class LoadingProcessCompletedUniqueStateListenerComponent : Entitas.IComponent
    {
        public ILoadingProcessCompletedUniqueStateListener listener;
    }
}

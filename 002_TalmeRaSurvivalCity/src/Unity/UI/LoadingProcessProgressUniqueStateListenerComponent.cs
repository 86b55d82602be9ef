namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique loading process progress changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class LoadingProcessProgressUniqueStateListenerComponent : Entitas.IComponent
    {
        public ILoadingProcessProgressUniqueStateListener listener;
    }
}

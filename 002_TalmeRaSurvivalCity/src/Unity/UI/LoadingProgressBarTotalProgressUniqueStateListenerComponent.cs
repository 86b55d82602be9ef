namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique loading progress bar total progress changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class LoadingProgressBarTotalProgressUniqueStateListenerComponent : Entitas.IComponent
    {
        public ILoadingProgressBarTotalProgressUniqueStateListener listener;
    }
}

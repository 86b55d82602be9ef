namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique loading bundles changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class LoadingBundlesUniqueStateListenerComponent : Entitas.IComponent
    {
        public ILoadingBundlesUniqueStateListener listener;
    }
}

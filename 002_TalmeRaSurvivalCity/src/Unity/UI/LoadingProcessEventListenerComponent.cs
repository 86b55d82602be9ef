namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when loading process is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class LoadingProcessEventListenerComponent : Entitas.IComponent
    {
        public ILoadingProcessEventListener listener;
    }
}

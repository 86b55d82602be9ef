namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when resource is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class ResourceEventListenerComponent : Entitas.IComponent
    {
        public IResourceEventListener listener;
    }
}

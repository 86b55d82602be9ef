namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when gatherable resource is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class GatherableResourceEventListenerComponent : Entitas.IComponent
    {
        public IGatherableResourceEventListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when entities holding collectable resource info change as a group.
    /// </summary>
    [global::UIAttribute]
    public class CollectableResourceInfoGroupEventListenerComponent : Entitas.IComponent
    {
        public ICollectableResourceInfoGroupEventListener listener;
    }
}

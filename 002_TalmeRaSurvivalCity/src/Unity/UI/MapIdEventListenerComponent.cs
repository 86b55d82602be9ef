namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when map id is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class MapIdEventListenerComponent : Entitas.IComponent
    {
        public IMapIdEventListener listener;
    }
}

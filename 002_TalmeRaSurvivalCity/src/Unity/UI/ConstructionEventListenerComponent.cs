namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when construction is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class ConstructionEventListenerComponent : Entitas.IComponent
    {
        public IConstructionEventListener listener;
    }
}

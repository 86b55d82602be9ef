namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when entities holding construction change as a group.
    /// </summary>
    [global::UIAttribute]
    public class ConstructionGroupEventListenerComponent : Entitas.IComponent
    {
        public IConstructionGroupEventListener listener;
    }
}

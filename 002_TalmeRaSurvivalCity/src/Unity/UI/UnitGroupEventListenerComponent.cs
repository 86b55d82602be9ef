namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when entities holding unit change as a group.
    /// </summary>
    [global::UIAttribute]
    public class UnitGroupEventListenerComponent : Entitas.IComponent
    {
        public IUnitGroupEventListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a start repair building command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class StartRepairBuildingCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IStartRepairBuildingCommandGroupEventListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a finish instant building command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class FinishInstantBuildingCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IFinishInstantBuildingCommandGroupEventListener listener;
    }
}

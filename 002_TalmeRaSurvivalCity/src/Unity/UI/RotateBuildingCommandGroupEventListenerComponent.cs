namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a rotate building command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class RotateBuildingCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IRotateBuildingCommandGroupEventListener listener;
    }
}

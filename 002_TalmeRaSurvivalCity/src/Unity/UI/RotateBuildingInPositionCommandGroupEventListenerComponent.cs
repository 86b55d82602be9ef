namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a rotate building in position command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class RotateBuildingInPositionCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IRotateBuildingInPositionCommandGroupEventListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a rotate building with changed position command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class RotateBuildingWithChangedPositionCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IRotateBuildingWithChangedPositionCommandGroupEventListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique in survivor movement mode changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class InSurvivorMovementModeUniqueStateListenerComponent : Entitas.IComponent
    {
        public IInSurvivorMovementModeUniqueStateListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique kill goal window changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class KillGoalWindowUniqueStateListenerComponent : Entitas.IComponent
    {
        public IKillGoalWindowUniqueStateListener listener;
    }
}

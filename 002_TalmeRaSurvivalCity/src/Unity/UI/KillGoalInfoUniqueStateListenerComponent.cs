namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique kill goal info changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class KillGoalInfoUniqueStateListenerComponent : Entitas.IComponent
    {
        public IKillGoalInfoUniqueStateListener listener;
    }
}

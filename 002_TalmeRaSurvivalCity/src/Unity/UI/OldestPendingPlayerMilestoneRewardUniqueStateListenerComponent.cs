namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique oldest pending player milestone reward changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class OldestPendingPlayerMilestoneRewardUniqueStateListenerComponent : Entitas.IComponent
    {
        public IOldestPendingPlayerMilestoneRewardUniqueStateListener listener;
    }
}

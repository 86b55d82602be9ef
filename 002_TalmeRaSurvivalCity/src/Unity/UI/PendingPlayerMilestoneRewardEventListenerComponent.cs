namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when pending player milestone reward is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class PendingPlayerMilestoneRewardEventListenerComponent : Entitas.IComponent
    {
        public IPendingPlayerMilestoneRewardEventListener listener;
    }
}

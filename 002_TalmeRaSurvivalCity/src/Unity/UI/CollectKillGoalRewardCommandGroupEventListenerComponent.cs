namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a collect kill goal reward command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class CollectKillGoalRewardCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public ICollectKillGoalRewardCommandGroupEventListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a reward response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class RewardResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IRewardResponseCommandGroupEventListener listener;
    }
}

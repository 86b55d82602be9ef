namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a claim player milestone reward response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class ClaimPlayerMilestoneRewardResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IClaimPlayerMilestoneRewardResponseCommandGroupEventListener listener;
    }
}

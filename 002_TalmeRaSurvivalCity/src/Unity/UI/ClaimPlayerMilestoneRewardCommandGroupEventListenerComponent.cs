namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a claim player milestone reward command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class ClaimPlayerMilestoneRewardCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IClaimPlayerMilestoneRewardCommandGroupEventListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a claim player level reward response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class ClaimPlayerLevelRewardResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IClaimPlayerLevelRewardResponseCommandGroupEventListener listener;
    }
}

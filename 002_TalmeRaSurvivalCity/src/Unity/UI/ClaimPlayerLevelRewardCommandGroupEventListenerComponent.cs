namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a claim player level reward command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class ClaimPlayerLevelRewardCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IClaimPlayerLevelRewardCommandGroupEventListener listener;
    }
}

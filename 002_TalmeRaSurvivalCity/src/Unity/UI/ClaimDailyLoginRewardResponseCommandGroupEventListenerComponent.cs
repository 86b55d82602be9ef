namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a claim daily login reward response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class ClaimDailyLoginRewardResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IClaimDailyLoginRewardResponseCommandGroupEventListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a claim daily login reward command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class ClaimDailyLoginRewardCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IClaimDailyLoginRewardCommandGroupEventListener listener;
    }
}

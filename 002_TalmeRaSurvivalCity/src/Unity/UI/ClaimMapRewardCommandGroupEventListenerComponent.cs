namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a claim map reward command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class ClaimMapRewardCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IClaimMapRewardCommandGroupEventListener listener;
    }
}

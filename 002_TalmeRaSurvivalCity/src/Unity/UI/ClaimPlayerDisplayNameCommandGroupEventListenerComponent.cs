namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a claim player display name command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class ClaimPlayerDisplayNameCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IClaimPlayerDisplayNameCommandGroupEventListener listener;
    }
}

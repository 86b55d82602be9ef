namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a claim player display name response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class ClaimPlayerDisplayNameResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IClaimPlayerDisplayNameResponseCommandGroupEventListener listener;
    }
}

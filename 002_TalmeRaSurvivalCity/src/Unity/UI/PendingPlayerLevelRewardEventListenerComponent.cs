namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when pending player level reward is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class PendingPlayerLevelRewardEventListenerComponent : Entitas.IComponent
    {
        public IPendingPlayerLevelRewardEventListener listener;
    }
}

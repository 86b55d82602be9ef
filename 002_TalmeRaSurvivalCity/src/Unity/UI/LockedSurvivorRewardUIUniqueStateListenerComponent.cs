namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique locked survivor reward UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class LockedSurvivorRewardUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public ILockedSurvivorRewardUIUniqueStateListener listener;
    }
}

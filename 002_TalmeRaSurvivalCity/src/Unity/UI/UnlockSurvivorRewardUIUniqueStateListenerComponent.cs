namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique unlock survivor reward UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class UnlockSurvivorRewardUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public IUnlockSurvivorRewardUIUniqueStateListener listener;
    }
}

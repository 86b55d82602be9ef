namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when unlocked survivor reward info is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class UnlockedSurvivorRewardInfoEventListenerComponent : Entitas.IComponent
    {
        public IUnlockedSurvivorRewardInfoEventListener listener;
    }
}

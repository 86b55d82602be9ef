namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique unlock new survivor info changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class UnlockNewSurvivorInfoUniqueStateListenerComponent : Entitas.IComponent
    {
        public IUnlockNewSurvivorInfoUniqueStateListener listener;
    }
}

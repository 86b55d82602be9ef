namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when locked new survivor info is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class LockedNewSurvivorInfoEventListenerComponent : Entitas.IComponent
    {
        public ILockedNewSurvivorInfoEventListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique perished village changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class PerishedVillageUniqueStateListenerComponent : Entitas.IComponent
    {
        public IPerishedVillageUniqueStateListener listener;
    }
}

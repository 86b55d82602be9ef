namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique village changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class VillageUniqueStateListenerComponent : Entitas.IComponent
    {
        public IVillageUniqueStateListener listener;
    }
}

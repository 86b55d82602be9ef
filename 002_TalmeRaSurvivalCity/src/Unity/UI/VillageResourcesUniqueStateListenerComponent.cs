namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique village resources changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class VillageResourcesUniqueStateListenerComponent : Entitas.IComponent
    {
        public IVillageResourcesUniqueStateListener listener;
    }
}

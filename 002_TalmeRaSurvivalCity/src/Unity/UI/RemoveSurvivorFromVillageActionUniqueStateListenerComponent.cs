namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique remove survivor from village action changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class RemoveSurvivorFromVillageActionUniqueStateListenerComponent : Entitas.IComponent
    {
        public IRemoveSurvivorFromVillageActionUniqueStateListener listener;
    }
}

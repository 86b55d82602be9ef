namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique remove survivor from village UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class RemoveSurvivorFromVillageUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public IRemoveSurvivorFromVillageUIUniqueStateListener listener;
    }
}

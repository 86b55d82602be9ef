namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique stranger village UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class StrangerVillageUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public IStrangerVillageUIUniqueStateListener listener;
    }
}

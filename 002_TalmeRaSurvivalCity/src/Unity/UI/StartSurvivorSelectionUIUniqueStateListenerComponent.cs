namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique start survivor selection UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class StartSurvivorSelectionUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public IStartSurvivorSelectionUIUniqueStateListener listener;
    }
}

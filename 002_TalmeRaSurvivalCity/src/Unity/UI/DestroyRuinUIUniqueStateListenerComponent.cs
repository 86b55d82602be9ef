namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique destroy ruin UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class DestroyRuinUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public IDestroyRuinUIUniqueStateListener listener;
    }
}

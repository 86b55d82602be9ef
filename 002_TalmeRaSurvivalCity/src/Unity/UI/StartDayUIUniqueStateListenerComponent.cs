namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique start day UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class StartDayUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public IStartDayUIUniqueStateListener listener;
    }
}

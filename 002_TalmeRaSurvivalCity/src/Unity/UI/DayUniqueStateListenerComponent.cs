namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique day changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class DayUniqueStateListenerComponent : Entitas.IComponent
    {
        public IDayUniqueStateListener listener;
    }
}

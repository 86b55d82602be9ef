namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique day preparation UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class DayPreparationUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public IDayPreparationUIUniqueStateListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique date changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class DateUniqueStateListenerComponent : Entitas.IComponent
    {
        public IDateUniqueStateListener listener;
    }
}

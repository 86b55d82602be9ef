namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique day weather changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class DayWeatherUniqueStateListenerComponent : Entitas.IComponent
    {
        public IDayWeatherUniqueStateListener listener;
    }
}

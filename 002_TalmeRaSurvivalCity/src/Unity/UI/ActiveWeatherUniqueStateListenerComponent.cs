namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique active weather changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class ActiveWeatherUniqueStateListenerComponent : Entitas.IComponent
    {
        public IActiveWeatherUniqueStateListener listener;
    }
}

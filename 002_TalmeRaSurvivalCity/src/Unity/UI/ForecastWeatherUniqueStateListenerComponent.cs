namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique forecast weather changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class ForecastWeatherUniqueStateListenerComponent : Entitas.IComponent
    {
        public IForecastWeatherUniqueStateListener listener;
    }
}

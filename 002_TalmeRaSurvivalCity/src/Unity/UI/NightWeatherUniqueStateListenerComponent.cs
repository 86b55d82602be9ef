namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique night weather changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class NightWeatherUniqueStateListenerComponent : Entitas.IComponent
    {
        public INightWeatherUniqueStateListener listener;
    }
}

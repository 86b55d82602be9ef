namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique night statistics changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class NightStatisticsUniqueStateListenerComponent : Entitas.IComponent
    {
        public INightStatisticsUniqueStateListener listener;
    }
}

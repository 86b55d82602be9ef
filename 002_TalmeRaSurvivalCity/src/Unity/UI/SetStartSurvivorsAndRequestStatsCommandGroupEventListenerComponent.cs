namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a set start survivors and request stats command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class SetStartSurvivorsAndRequestStatsCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public ISetStartSurvivorsAndRequestStatsCommandGroupEventListener listener;
    }
}

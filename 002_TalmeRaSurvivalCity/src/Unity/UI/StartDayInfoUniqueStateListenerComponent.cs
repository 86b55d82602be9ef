namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique start day info changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class StartDayInfoUniqueStateListenerComponent : Entitas.IComponent
    {
        public IStartDayInfoUniqueStateListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique time skip info changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class TimeSkipInfoUniqueStateListenerComponent : Entitas.IComponent
    {
        public ITimeSkipInfoUniqueStateListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique outstanding daily login reward changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class OutstandingDailyLoginRewardUniqueStateListenerComponent : Entitas.IComponent
    {
        public IOutstandingDailyLoginRewardUniqueStateListener listener;
    }
}

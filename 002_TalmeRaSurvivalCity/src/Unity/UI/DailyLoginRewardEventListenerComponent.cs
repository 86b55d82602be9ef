namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when daily login reward is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class DailyLoginRewardEventListenerComponent : Entitas.IComponent
    {
        public IDailyLoginRewardEventListener listener;
    }
}

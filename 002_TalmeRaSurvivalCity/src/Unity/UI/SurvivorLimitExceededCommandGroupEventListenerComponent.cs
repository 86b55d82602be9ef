namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a survivor limit exceeded command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class SurvivorLimitExceededCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public ISurvivorLimitExceededCommandGroupEventListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique survivor limit reached changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class SurvivorLimitReachedUniqueStateListenerComponent : Entitas.IComponent
    {
        public ISurvivorLimitReachedUniqueStateListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when survivor is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class SurvivorEventListenerComponent : Entitas.IComponent
    {
        public ISurvivorEventListener listener;
    }
}

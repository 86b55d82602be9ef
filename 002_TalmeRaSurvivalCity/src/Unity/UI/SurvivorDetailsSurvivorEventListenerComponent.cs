namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when survivor details survivor is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class SurvivorDetailsSurvivorEventListenerComponent : Entitas.IComponent
    {
        public ISurvivorDetailsSurvivorEventListener listener;
    }
}

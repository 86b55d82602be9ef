namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when start morning command is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class StartMorningCommandEventListenerComponent : Entitas.IComponent
    {
        public IStartMorningCommandEventListener listener;
    }
}

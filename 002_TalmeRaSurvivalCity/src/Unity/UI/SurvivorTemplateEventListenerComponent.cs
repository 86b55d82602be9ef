namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when survivor template is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class SurvivorTemplateEventListenerComponent : Entitas.IComponent
    {
        public ISurvivorTemplateEventListener listener;
    }
}

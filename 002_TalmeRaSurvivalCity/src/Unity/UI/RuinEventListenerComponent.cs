namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when ruin is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class RuinEventListenerComponent : Entitas.IComponent
    {
        public IRuinEventListener listener;
    }
}

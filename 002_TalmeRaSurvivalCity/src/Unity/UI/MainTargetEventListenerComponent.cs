namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when main target is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class MainTargetEventListenerComponent : Entitas.IComponent
    {
        public IMainTargetEventListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when selected is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class SelectedEventListenerComponent : Entitas.IComponent
    {
        public ISelectedEventListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when flagged to be removed is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class FlaggedToBeRemovedEventListenerComponent : Entitas.IComponent
    {
        public IFlaggedToBeRemovedEventListener listener;
    }
}

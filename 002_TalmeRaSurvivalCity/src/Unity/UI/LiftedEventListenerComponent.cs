namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when lifted is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class LiftedEventListenerComponent : Entitas.IComponent
    {
        public ILiftedEventListener listener;
    }
}

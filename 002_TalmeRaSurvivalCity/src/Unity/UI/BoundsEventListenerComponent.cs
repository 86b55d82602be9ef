namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when bounds is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class BoundsEventListenerComponent : Entitas.IComponent
    {
        public IBoundsEventListener listener;
    }
}

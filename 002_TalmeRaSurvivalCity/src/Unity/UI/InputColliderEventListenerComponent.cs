namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when input collider is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class InputColliderEventListenerComponent : Entitas.IComponent
    {
        public IInputColliderEventListener listener;
    }
}

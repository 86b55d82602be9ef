namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when collider is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class ColliderEventListenerComponent : Entitas.IComponent
    {
        public IColliderEventListener listener;
    }
}

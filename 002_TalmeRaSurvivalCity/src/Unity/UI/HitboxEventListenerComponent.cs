namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when hitbox is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class HitboxEventListenerComponent : Entitas.IComponent
    {
        public IHitboxEventListener listener;
    }
}

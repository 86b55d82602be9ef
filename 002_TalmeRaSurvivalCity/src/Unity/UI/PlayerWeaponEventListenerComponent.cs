namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when player weapon is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class PlayerWeaponEventListenerComponent : Entitas.IComponent
    {
        public IPlayerWeaponEventListener listener;
    }
}

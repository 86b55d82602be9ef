namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a dismantle weapon response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class DismantleWeaponResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IDismantleWeaponResponseCommandGroupEventListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a dismantle weapon command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class DismantleWeaponCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IDismantleWeaponCommandGroupEventListener listener;
    }
}

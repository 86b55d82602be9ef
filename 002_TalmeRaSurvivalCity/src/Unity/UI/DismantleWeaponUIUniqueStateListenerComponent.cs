namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique dismantle weapon UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class DismantleWeaponUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public IDismantleWeaponUIUniqueStateListener listener;
    }
}

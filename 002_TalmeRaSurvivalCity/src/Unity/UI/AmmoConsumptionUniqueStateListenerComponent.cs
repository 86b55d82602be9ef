namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique ammo consumption changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class AmmoConsumptionUniqueStateListenerComponent : Entitas.IComponent
    {
        public IAmmoConsumptionUniqueStateListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique gear details upgrade selected changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class GearDetailsUpgradeSelectedUniqueStateListenerComponent : Entitas.IComponent
    {
        public IGearDetailsUpgradeSelectedUniqueStateListener listener;
    }
}

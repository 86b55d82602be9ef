namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique upgrade building UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class UpgradeBuildingUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public IUpgradeBuildingUIUniqueStateListener listener;
    }
}

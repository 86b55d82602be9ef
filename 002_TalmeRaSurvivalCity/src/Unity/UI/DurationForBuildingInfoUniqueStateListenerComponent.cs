namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique duration for building info changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class DurationForBuildingInfoUniqueStateListenerComponent : Entitas.IComponent
    {
        public IDurationForBuildingInfoUniqueStateListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique costs for building info changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class CostsForBuildingInfoUniqueStateListenerComponent : Entitas.IComponent
    {
        public ICostsForBuildingInfoUniqueStateListener listener;
    }
}

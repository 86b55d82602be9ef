namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique income for building info changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class IncomeForBuildingInfoUniqueStateListenerComponent : Entitas.IComponent
    {
        public IIncomeForBuildingInfoUniqueStateListener listener;
    }
}

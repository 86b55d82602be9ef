namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when building balance values is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class BuildingBalanceValuesEventListenerComponent : Entitas.IComponent
    {
        public IBuildingBalanceValuesEventListener listener;
    }
}

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique food consumption changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class FoodConsumptionUniqueStateListenerComponent : Entitas.IComponent
    {
        public IFoodConsumptionUniqueStateListener listener;
    }
}

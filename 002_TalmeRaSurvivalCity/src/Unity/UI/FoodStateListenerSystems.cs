namespace TalmeRa.SurvivalCity.Unity.UI
{
    using Entitas;

    /// <summary>
    /// Bundles the Food state-listener systems: one reports changes and removals during Execute,
    /// and the other seeds each new listener with the current amount.
    /// </summary>
    public class FoodStateListenerSystems : Systems
    {
        public FoodStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            this.Add(new NotifyFoodStateListenerOnChangeSystem(coreContext, uiContext));
            this.Add(new CallFoodStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}

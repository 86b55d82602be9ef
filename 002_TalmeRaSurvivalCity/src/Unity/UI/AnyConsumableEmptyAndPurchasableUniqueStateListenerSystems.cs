/*
 * Bundles the systems for AnyConsumableEmptyAndPurchasable flag listeners: one pushes each flag
 * change to every listener, the other tells newly added listeners when the flag is already set.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class AnyConsumableEmptyAndPurchasableUniqueStateListenerSystems : Entitas.Systems
    {
        public AnyConsumableEmptyAndPurchasableUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext)
        {
            Add(new NotifyAnyConsumableEmptyAndPurchasableUniqueStateListenerOnChangeSystem(uIContext, uiContext));
            Add(new CallAnyConsumableEmptyAndPurchasableUniqueStateListenerInitializeSystem(
                uiContext, uIContext
            ));
        }
    }
}

/*
 * Groups the InAppPurchaseStoreData change notifier and initializer systems over the meta and UI
 * contexts, with the notifier added ahead of the initializer.
 */
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class InAppPurchaseStoreDataStateListenerSystems : Systems
    {
        public InAppPurchaseStoreDataStateListenerSystems(MetaContext metaContext, UIContext uiContext2)
        {
            Add(new NotifyInAppPurchaseStoreDataStateListenerOnChangeSystem(metaContext, uiContext2));
            Add(new CallInAppPurchaseStoreDataStateListenerInitializeSystem(uiContext2, metaContext));
        }
    }
}

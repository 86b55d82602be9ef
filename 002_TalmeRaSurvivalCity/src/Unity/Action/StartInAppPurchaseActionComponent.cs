/*
 * Action that starts an in-app purchase of a store product id, tied to a UI entity id.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class StartInAppPurchaseActionComponent : Entitas.IComponent
    {
        public UIEntityId purchaseEntityId;
        public string productId;
    }
}

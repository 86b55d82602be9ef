using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the in app purchase product shop data state of one meta entity.
    /// </summary>
    [global::UIAttribute]
    public class InAppPurchaseProductShopDataStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public MetaEntityId targetEntityId;
        public IInAppPurchaseProductShopDataStateListener listener;
    }
}

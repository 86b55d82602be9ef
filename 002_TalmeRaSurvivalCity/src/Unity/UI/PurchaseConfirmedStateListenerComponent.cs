using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the purchase confirmed state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class PurchaseConfirmedStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IPurchaseConfirmedStateListener listener;
    }
}

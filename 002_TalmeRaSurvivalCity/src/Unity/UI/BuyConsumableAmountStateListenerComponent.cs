/*
 * Listener with an indexed target id, so all listeners for one target id can be fetched together.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    [UI]
    public class BuyConsumableAmountStateListenerComponent : IComponent {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IBuyConsumableAmountStateListener listener;
    }
}

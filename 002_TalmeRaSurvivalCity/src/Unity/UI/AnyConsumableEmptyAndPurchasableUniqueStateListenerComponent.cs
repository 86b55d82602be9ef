/*
 * Stores a listener object on a UI entity, with no target id tying it to another entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    [UI]
    public class AnyConsumableEmptyAndPurchasableUniqueStateListenerComponent : IComponent {
        public IAnyConsumableEmptyAndPurchasableUniqueStateListener listener;
    }
}

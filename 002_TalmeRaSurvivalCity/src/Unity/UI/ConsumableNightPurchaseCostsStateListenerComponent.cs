using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the consumable night purchase costs state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class ConsumableNightPurchaseCostsStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public IConsumableNightPurchaseCostsStateListener listener;
    }
}

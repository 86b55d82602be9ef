using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the consumable max amount state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class ConsumableMaxAmountStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public IConsumableMaxAmountStateListener listener;
    }
}

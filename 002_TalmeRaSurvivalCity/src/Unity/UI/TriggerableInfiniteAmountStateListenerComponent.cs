using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the triggerable infinite amount state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class TriggerableInfiniteAmountStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public ITriggerableInfiniteAmountStateListener listener;
    }
}

using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for consumable equipped in slot changes aimed at one core entity.
    /// </summary>
    [global::UIAttribute]
    public class ConsumableEquippedInSlotTargetListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public IConsumableEquippedInSlotTargetListener listener;
    }
}

/*
 * Groups consumable rules: clamping amounts to their maximum, creating slots by player level, and
 * clearing cooldowns when night starts.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ConsumablesFeature : Feature
    {
        public ConsumablesFeature(CoreContext coreContext, MetaContext metaContext, IConsumableSlotFactory consumableSlotFactory)
        {
            Add(new ClampConsumableAtMaxSystem(coreContext));
            Add(new ConsumableSlotsFeature(coreContext, metaContext, consumableSlotFactory));
            Add(new ClearConsumableCooldownsOnNightSystem(coreContext));
        }
    }
}

/*
 * Adds the system that creates consumable slots as player levels are reached.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ConsumableSlotsFeature : Feature
    {
        public ConsumableSlotsFeature(CoreContext coreContext, MetaContext metaContext, IConsumableSlotFactory consumableSlotFactory)
        {
            Add(new AddConsumableSlotIfLevelReachedSystem(coreContext, metaContext, consumableSlotFactory));
        }
    }
}

/*
 * When a player level is added or changed, creates each consumable slot whose balance data
 * requires that level or a lower one. Slot balance entries come from the meta context. Existing
 * slots are found through the core context by slot id, so only missing slots are created, through
 * the slot factory. Slots are never removed here.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddConsumableSlotIfLevelReachedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IConsumableSlotFactory consumableSlotFactory;

        public AddConsumableSlotIfLevelReachedSystem(CoreContext coreContext, MetaContext metaContext, IConsumableSlotFactory consumableSlotFactory) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.consumableSlotFactory = consumableSlotFactory;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) 
        {
            return context.CreateCollector(CoreMatcher.PlayerLevel);
        }

        /// <summary>
        /// A level change that arrives while the context has no ConsumableSlotsIndex is filtered
        /// out and is not retried later.
        /// </summary>
        protected override bool Filter(CoreEntity entity) 
        {
            return entity.hasPlayerLevel && coreContext.hasConsumableSlotsIndex;
        }

        protected override void Execute(List<CoreEntity> entities) 
        {
            foreach (var playerLevelEntity in entities)
            {
                int playerLevel = playerLevelEntity.playerLevel.value;
                // All balance entries are scanned for each changed level entity.
                var slotBalanceEntities = metaContext.GetEntities(MetaMatcher.ConsumableSlotBalanceValues);
                foreach (var slotBalanceEntity in slotBalanceEntities)
                {
                    // Example: at level 5, entries that require levels 1, 3 and 7 give the first
                    // two slots; the third waits for a later level change.
                    if (slotBalanceEntity.consumableSlotBalanceValues.requiredPlayerLevel <= playerLevel)
                    {
                        var slotEntity = coreContext.GetEntityWithConsumableSlot(slotBalanceEntity.consumableSlotBalanceValues.id);
                        // The existence check keeps repeated or lower level events from creating a
                        // slot twice. New slots start with ConsumableClass.None.
                        if (slotEntity == null)
                        {
                            consumableSlotFactory.Create(coreContext, metaContext, slotBalanceEntity.consumableSlotBalanceValues.id, ConsumableClass.None, playerLevel);
                        }
                    }
                }
            }
        }
    }
}

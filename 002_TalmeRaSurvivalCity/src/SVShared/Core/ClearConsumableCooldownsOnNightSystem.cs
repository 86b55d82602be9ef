/*
 * When the Night component is added or replaced, resets both cooldown values of every consumable
 * that has a total cooldown. RemoveExpiredCooldownsSystem then drops the zeroed current cooldown.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ClearConsumableCooldownsOnNightSystem : ReactiveSystem<CoreEntity>
    { 
        private readonly CoreContext coreContext;

        public ClearConsumableCooldownsOnNightSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) 
        {
            return context.CreateCollector(CoreMatcher.Night);
        }

        protected override bool Filter(CoreEntity entity) 
        {
            return entity.hasNight;
        }

        protected override void Execute(List<CoreEntity> entities) 
        {
            foreach (var nightModeEntity in entities)
            {
                // Query is AllOf Consumable and TotalCooldown. Consumables without TotalCooldown
                // keep their current cooldown.
                var consumablesWithCooldown = coreContext.GetEntities(CoreMatcher.AllOf(CoreMatcher.Consumable, CoreMatcher.TotalCooldown));
                foreach (var consumable in consumablesWithCooldown)
                {
                    // The Replace call adds CurrentCooldown if it is missing. Its value 0 is below
                    // 1, so RemoveExpiredCooldownsSystem removes it when that system next runs.
                    consumable.ReplaceCurrentCooldown(0);
                    consumable.ReplaceTotalCooldown(0);
                }
            }
        }
    }
}

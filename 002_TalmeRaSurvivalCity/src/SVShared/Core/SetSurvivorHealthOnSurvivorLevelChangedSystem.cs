/*
 * Recomputes a survivor's health whenever its level changes, reading per-template session balance
 * values through the survivor's active template. Both maximum and current health are set to the
 * result.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetSurvivorHealthOnSurvivorLevelChangedSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;

        public SetSurvivorHealthOnSurvivorLevelChangedSystem(
            CoreContext coreContext,
            MetaContext metaContext)
            : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Level);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasSurvivor && entity.hasLevel;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var activeSurvivorTemplate = coreContext.GetEntityWithId(entity.activeSurvivor.playerTemplate);
                // The balance entity is keyed by the template's templateId, not by the template
                // entity's id.
                var balanceValues = metaContext.GetEntityWithSurvivorBalanceValues(activeSurvivorTemplate.survivorTemplate.templateId)
                                               .survivorBalanceValues.value;
                // Health grows linearly with level: a base of 100, 20 per level and level 3 give
                // 160.
                var health = balanceValues.session.baseHealth + balanceValues.session.healthPerLevel * entity.level.value;
                entity.ReplaceMaxHealth(health);
                // Current health is set to the new maximum, so a level change also restores full
                // health.
                entity.ReplaceHealth(health);
            }
        }
    }
}

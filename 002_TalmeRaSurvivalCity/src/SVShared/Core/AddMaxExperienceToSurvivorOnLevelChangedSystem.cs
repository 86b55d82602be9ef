/*
 * Keeps a survivor's MaxExperience in step with its level by reading the experience needed for the
 * next level from the level balance entity in the meta context, keyed by the current level value.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddMaxExperienceToSurvivorOnLevelChangedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly MetaContext metaContext;

        public AddMaxExperienceToSurvivorOnLevelChangedSystem(CoreContext coreContext, MetaContext metaContext)
            : base(coreContext)
        {
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // An Entitas collector on Added also gathers replacements, so every level change is
            // picked up and not just the first Level component.
            return context.CreateCollector(CoreMatcher.Level);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasLevel && entity.hasSurvivor;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var balanceValues = metaContext.GetEntityWithSurvivorLevelBalanceValues(entity.level.value);
                // With no balance entry for this level, MaxExperience keeps whatever value it had.
                if (balanceValues != null)
                {
                    float maxExperience = balanceValues.survivorLevelBalanceValues.expForNextLevel;
                    entity.ReplaceMaxExperience(maxExperience);
                }
            }

        }
    }

}

/*
 * Copies the computed value of each build-resource-efficiency stat entity onto its target entity
 * as a BuildResourceEfficiency component. It runs whenever an entity holding both the Stat and
 * BuildResourceEfficiencyStat components gains or changes either one.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class BuildResourceEfficiencyStatChangedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;

        public BuildResourceEfficiencyStatChangedSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) 
        {
            return context.CreateCollector(
                CoreMatcher.AllOf(
                    CoreMatcher.Stat,
                    CoreMatcher.BuildResourceEfficiencyStat
                )
            );
        }
            
        protected override bool Filter(CoreEntity entity) 
        {
            // Rechecks both components, since either may have been removed after the entity was
            // collected.
            return entity.hasStat && entity.hasBuildResourceEfficiencyStat;
        }

        protected override void Execute(List<CoreEntity> entities) 
        {
            foreach (var changedStat in entities)
            {
                // The stat stores the target's id. A target that no longer exists is skipped, and
                // its stat's value is dropped.
                var targetEntity = context.GetEntityWithId(changedStat.buildResourceEfficiencyStat.target);
                if (targetEntity != null)
                {
                    targetEntity.ReplaceBuildResourceEfficiency(changedStat.stat.value);
                }
            }
        }
    }
}

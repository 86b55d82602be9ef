/*
 * Writes the value of each changed build-speed stat entity into its target's BuildSpeed component.
 * It reacts to stat entities that have both Stat and BuildSpeedStat.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class BuildSpeedStatChangedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;

        public BuildSpeedStatChangedSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) 
        {
            return context.CreateCollector(
                CoreMatcher.AllOf(
                    CoreMatcher.Stat,
                    CoreMatcher.BuildSpeedStat
                )
            );
        }
            
        protected override bool Filter(CoreEntity entity) 
        {
            // Guards against components removed after collection.
            return entity.hasStat && entity.hasBuildSpeedStat;
        }

        protected override void Execute(List<CoreEntity> entities) 
        {
            foreach (var changedStat in entities)
            {
                // Looks up the target by the id stored in the stat. Missing targets are skipped,
                // so a stat can outlive its target without errors here.
                var targetEntity = context.GetEntityWithId(changedStat.buildSpeedStat.target);
                if (targetEntity != null)
                {
                    targetEntity.ReplaceBuildSpeed(changedStat.stat.value);
                }
            }
        }
    }
}

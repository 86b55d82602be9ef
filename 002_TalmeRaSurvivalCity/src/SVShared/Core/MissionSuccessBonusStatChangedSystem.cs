/*
 * Copies a computed mission success bonus stat onto the entity it belongs to. A stat entity
 * carries a Stat value and a MissionSuccessBonusStat component naming the target's id. Whenever
 * such an entity enters that combination or has either component replaced, the target receives the
 * value as its MissionSuccessBonus component.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class MissionSuccessBonusStatChangedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public MissionSuccessBonusStatChangedSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Stat, CoreMatcher.MissionSuccessBonusStat));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasStat && entity.hasMissionSuccessBonusStat;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                CoreEntity target = context.GetEntityWithId(entity.missionSuccessBonusStat.target);
                // A stat whose target id no longer resolves to an entity is skipped.
                if (target != null)
                {
                    target.ReplaceMissionSuccessBonus(entity.stat.value);
                }
            }
        }
    }
}

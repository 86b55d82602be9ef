/*
 * Pushes each computed crit chance stat value onto the entity the stat belongs to by setting that
 * entity's CritChance component.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{

    using System.Collections.Generic;
    using Entitas;

    public class CritChanceStatChangedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public CritChanceStatChangedSystem(CoreContext coreContext) : base(coreContext)
        {
            this.context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // A replaced Stat makes the entity re-enter the group and fire its added event, so
            // each new value is collected, not only the first.
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Stat, CoreMatcher.CritChanceStat));
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Rechecked because components can be removed between collection and execution.
            return entity.hasStat && entity.hasCritChanceStat;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var targetEntity = context.GetEntityWithId(entity.critChanceStat.target);
                // A target that no longer exists is skipped; ReplaceCritChance adds the component
                // when it is missing.
                if (targetEntity != null)
                {
                    targetEntity.ReplaceCritChance(entity.stat.value);
                }
            }
        }
    }
}

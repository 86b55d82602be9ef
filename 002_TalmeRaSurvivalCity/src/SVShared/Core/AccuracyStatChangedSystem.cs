/*
 * Pushes each computed accuracy stat value onto the entity the stat belongs to by setting that
 * entity's Accuracy component, which the projectile systems later add to weapon accuracy values.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{

    using System.Collections.Generic;
    using Entitas;

    public class AccuracyStatChangedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public AccuracyStatChangedSystem(CoreContext coreContext) : base(coreContext)
        {
            this.context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // A replaced Stat makes the entity re-enter the group and fire its added event, so
            // every new value is collected, not only the first.
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Stat, CoreMatcher.AccuracyStat));
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Rechecked because components can be removed between collection and execution.
            return entity.hasStat && entity.hasAccuracyStat;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var targetEntity = context.GetEntityWithId(entity.accuracyStat.target);
                // A target that no longer exists is skipped; ReplaceAccuracy adds the component if
                // the target does not have it yet.
                if (targetEntity != null)
                {
                    targetEntity.ReplaceAccuracy(entity.stat.value);
                }
            }
        }
    }
}

/*
 * Marks mortal entities as dead once their health reaches zero or below. It reacts to health
 * changes only while the entity is mortal and not yet dead.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class MortalEntitiesWithZeroOrLessHealthDieSystem : ReactiveSystem<CoreEntity>
    {
        public MortalEntitiesWithZeroOrLessHealthDieSystem(CoreContext coreContext)
            : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Because of NoneOf(Dead), health changes after death are no longer collected, so Dead
            // is set only once.
            return context.CreateCollector(CoreMatcher
                .AllOf(
                    CoreMatcher.Health,
                    CoreMatcher.Mortal)
                .NoneOf(
                    CoreMatcher.Dead));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasHealth && entity.isMortal && !entity.isDead;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities)
            {
                // Zero counts as dead: health 0 or -5 sets Dead, while 0.1 does not.
                if (entity.health.value <= 0.0f)
                {
                    entity.isDead = true;
                }
            }
        }
    }
}

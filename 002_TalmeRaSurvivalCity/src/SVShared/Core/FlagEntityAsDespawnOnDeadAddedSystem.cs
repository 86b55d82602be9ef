/*
 * Sets the Despawn flag on every entity that becomes Dead. That flag is one of the three
 * components the despawn tick group needs, along with Dead and DespawnTime.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class FlagEntityAsDespawnOnDeadAddedSystem : ReactiveSystem<CoreEntity>
    {
        public FlagEntityAsDespawnOnDeadAddedSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Dead));
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Checked again because Dead may have been removed between collection and execution.
            return entity.isDead;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isDespawn = true;
            }
        }
    }
}

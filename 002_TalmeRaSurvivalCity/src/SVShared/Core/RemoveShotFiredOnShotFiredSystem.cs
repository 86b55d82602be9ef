/*
 * Removes ShotFired from every entity that gained it, so a shot lasts for a single execution.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveShotFiredOnShotFiredSystem : ReactiveSystem<CoreEntity>
    {
        public RemoveShotFiredOnShotFiredSystem(CoreContext coreContext) : base(coreContext)
        { 
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ShotFired);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Systems reacting to ShotFired, such as projectile creation, must execute before this
            // one, since their filters require hasShotFired.
            return entity.hasShotFired;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.RemoveShotFired();
            }
        }
    }
}

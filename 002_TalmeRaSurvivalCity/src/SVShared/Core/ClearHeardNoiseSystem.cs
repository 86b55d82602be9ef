/*
 * Resets the heard-noise flag on every entity that gained it since this system last ran, so
 * hearing is a one-off signal, not a lasting state.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ClearHeardNoiseSystem : ReactiveSystem<CoreEntity>
    {
        public ClearHeardNoiseSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.HeardNoise);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities whose flag was already cleared after they were collected are skipped.
            return entity.isHeardNoise;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isHeardNoise = false;
            }
        }
    }
}

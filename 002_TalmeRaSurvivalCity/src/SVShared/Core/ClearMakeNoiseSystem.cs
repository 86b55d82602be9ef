/*
 * Clears the make-noise flag on entities that raised it, so each noise is handled once. Inside
 * NoiseFeature this runs after the hearing check, which still needs the flag set.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ClearMakeNoiseSystem : ReactiveSystem<CoreEntity>
    {
        public ClearMakeNoiseSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.MakeNoise);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isMakeNoise;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isMakeNoise = false;
            }
        }
    }
}

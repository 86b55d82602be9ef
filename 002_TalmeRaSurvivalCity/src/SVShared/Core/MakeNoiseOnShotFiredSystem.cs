/*
 * Flags an entity as making noise when it gains a ShotFired component. This happens only if the
 * context-wide NoiseCanBeMade flag is set and the shooter itself carries CanMakeNoise.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class MakeNoiseOnShotFiredSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;

        public MakeNoiseOnShotFiredSystem(CoreContext coreContext)
            : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ShotFired);
        }

        /// <summary>
        /// Both flags are read at execute time. Shots fired while noise is disabled are dropped,
        /// not deferred.
        /// </summary>
        protected override bool Filter(CoreEntity entity) => coreContext.isNoiseCanBeMade && entity.hasShotFired && entity.isCanMakeNoise;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isMakeNoise = true;
            }
        }
    }
}

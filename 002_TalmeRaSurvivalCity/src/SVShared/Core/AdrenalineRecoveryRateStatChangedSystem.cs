/*
 * Copies a computed recovery-rate stat value onto the AdrenalineRecoveryRate component of the
 * entity that the stat targets, converting it to an integer tick count. The system reacts when an
 * entity carries both Stat and AdrenalineRecoveryRateStat, and again whenever Stat is replaced.
 */
using System;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AdrenalineRecoveryRateStatChangedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;

        public AdrenalineRecoveryRateStatChangedSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Stat, CoreMatcher.AdrenalineRecoveryRateStat));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasStat && entity.hasAdrenalineRecoveryRateStat;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var target = coreContext.GetEntityWithId(entity.adrenalineRecoveryRateStat.target);
                if (target != null)
                {
                    // Convert.ToInt32 rounds a float to the nearest integer, with ties going to
                    // the even value: 4.4 becomes 4, 2.5 becomes 2 and 3.5 becomes 4. It throws
                    // when the value is outside the int range.
                    target.ReplaceAdrenalineRecoveryRate(Convert.ToInt32(entity.stat.value));
                }
            }
        }
    }
}

/*
 * Copies a computed passive-gain stat value onto the AdrenalinePassiveGain component of the entity
 * that the stat targets. The system reacts when an entity carries both Stat and
 * AdrenalinePassiveGainStat, and again whenever Stat is replaced, so the target follows each new
 * value.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AdrenalinePassiveGainStatChangedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;

        public AdrenalinePassiveGainStatChangedSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Stat, CoreMatcher.AdrenalinePassiveGainStat));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasStat && entity.hasAdrenalinePassiveGainStat;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var target = coreContext.GetEntityWithId(entity.adrenalinePassiveGainStat.target);
                // A target id with no matching entity is skipped, and nothing is updated for it.
                if (target != null)
                {
                    target.ReplaceAdrenalinePassiveGain(entity.stat.value);
                }
            }
        }
    }
}

/*
 * Copies a computed active-gain stat value onto the AdrenalineActiveGain component of the entity
 * that the stat targets. The system reacts when an entity carries both Stat and
 * AdrenalineActiveGainStat, and again whenever Stat is replaced, so the target follows each new
 * value.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AdrenalineActiveGainStatChangedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;

        public AdrenalineActiveGainStatChangedSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Stat, CoreMatcher.AdrenalineActiveGainStat));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasStat && entity.hasAdrenalineActiveGainStat;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var target = coreContext.GetEntityWithId(entity.adrenalineActiveGainStat.target);
                // A target id with no matching entity is skipped, and nothing is updated for it.
                if (target != null)
                {
                    target.ReplaceAdrenalineActiveGain(entity.stat.value);
                }
            }
        }
    }
}

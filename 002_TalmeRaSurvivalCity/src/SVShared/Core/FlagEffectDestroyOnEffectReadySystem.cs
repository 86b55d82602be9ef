/*
 * Marks ready effects for destruction when they have no start-end time. Effects that carry one are
 * not marked by this system.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class FlagEffectDestroyOnEffectReadySystem : ReactiveSystem<CoreEntity>
    {
        public FlagEffectDestroyOnEffectReadySystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // NoneOf is tested when the entity is collected; Filter does not check StartEndTime
            // again.
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.EffectReady).NoneOf(CoreMatcher.StartEndTime));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isEffectReady;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                e.isDestroy = true;
            }
        }
    }
}

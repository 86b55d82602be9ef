/*
 * Flags the current night entity for destruction as soon as the win flag is set, provided a night
 * still exists. The batch contents are ignored.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class FlagDestroyNightOnWinSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;
        
        public FlagDestroyNightOnWinSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Win);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Without a night there is nothing to destroy, so the win is filtered out.
            return entity.isWin && context.hasNight;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            context.nightEntity.isDestroy = true;
        }
    }
}

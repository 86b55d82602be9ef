/*
 * When the game-over flag appears and a night exists, the current night entity is flagged for
 * destruction. The batch contents are ignored.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class FlagDestroyNightOnGameOverSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;
        
        public FlagDestroyNightOnGameOverSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.GameOver);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Checking hasNight here keeps Execute from reaching for a night entity that is
            // absent.
            return entity.isGameOver && context.hasNight;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            context.nightEntity.isDestroy = true;
        }
    }
}

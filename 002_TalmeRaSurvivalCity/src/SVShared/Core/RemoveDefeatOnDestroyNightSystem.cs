/*
 * Ends a defeat when the night goes away. Once an entity loses its Night component while a defeat
 * exists, the defeat entity is flagged for destruction.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveDefeatOnDestroyNightSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext coreContext;
        
        public RemoveDefeatOnDestroyNightSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Night.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasNight == false && coreContext.hasDefeat;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // Several entities in one batch set the same flag on the single defeat entity, with no
            // added effect.
            foreach (var entity in entities)
            {
                coreContext.defeatEntity.isDestroy = true;
            }
        }
    }
}

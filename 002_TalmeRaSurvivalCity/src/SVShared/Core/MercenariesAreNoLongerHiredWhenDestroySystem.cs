/*
 * Releases the hire on a mercenary when a survivor made from it is flagged for destruction. For
 * each collected survivor, the system looks up its player template by id. If that template is a
 * hired mercenary, its hired flag is cleared.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class MercenariesAreNoLongerHiredWhenDestroySystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;
        public MercenariesAreNoLongerHiredWhenDestroySystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.Destroy));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasSurvivor && entity.isDestroy;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The template id is read from the activeSurvivor component, not from the Survivor
                // component that the trigger matches on.
                var templateEntity = context.GetEntityWithId(entity.activeSurvivor.playerTemplate);
                // Templates that are not mercenaries, and mercenaries that are already released,
                // are left untouched.
                if (templateEntity.isMercenary && templateEntity.isMercenaryHired)
                {
                    templateEntity.isMercenaryHired = false;
                }
            }
        }
    }
}

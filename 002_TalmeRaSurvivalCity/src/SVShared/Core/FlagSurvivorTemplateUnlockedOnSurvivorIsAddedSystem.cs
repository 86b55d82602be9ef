/*
 * Unlocks a survivor's template when a survivor entity with an ActiveSurvivor link is added,
 * except in a stranger village. The template is found by the id in activeSurvivor.playerTemplate,
 * and its locked flag is swapped for the unlocked flag.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class FlagSurvivorTemplateUnlockedOnSurvivorIsAddedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public FlagSurvivorTemplateUnlockedOnSurvivorIsAddedSystem(CoreContext coreContext)
            : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Survivor);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasSurvivor && entity.hasActiveSurvivor && !context.isStrangerVillage;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var template = context.GetEntityWithId(entity.activeSurvivor.playerTemplate);
                // Templates that are already unlocked are left untouched, so repeated additions of
                // the same survivor change nothing.
                if (template.isSurvivorLocked)
                {
                    template.isSurvivorLocked = false;
                    template.isSurvivorUnlocked = true;
                }
            }
        }
    }
}

/*
 * Leaves survivor movement mode when the player taps somewhere other than UI. A tap on a core
 * entity counts as well, unlike the deselect system, which requires no target at all. Auto-defend
 * keeps the mode active, because the filter rejects every tap while that flag is set.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class ResetInSurvivorMovementModeWhenNothingHasBeenTappedSystem : ReactiveSystem<InputEntity>
    {
        private UIContext uiContext;
        private readonly CoreContext coreContext;

        public ResetInSurvivorMovementModeWhenNothingHasBeenTappedSystem(InputContext inputContext, UIContext uiContext,CoreContext coreContext) : base(inputContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
        {
            return context.CreateCollector(InputMatcher.Tap);
        }

        protected override bool Filter(InputEntity entity)
        {
            return entity.isTap && !entity.hasTargetUI && uiContext.isInSurvivorMovementMode && !coreContext.isAutoDefend;
        }

        protected override void Execute(System.Collections.Generic.List<InputEntity> entities)
        {
            // Clearing the flag is idempotent, so several taps in one batch have the same effect
            // as one.
            uiContext.isInSurvivorMovementMode = false;
        }
    }
}

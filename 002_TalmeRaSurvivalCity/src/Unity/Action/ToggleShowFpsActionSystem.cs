/*
 * Flips the UI context's show-FPS flag once for each active toggle action collected.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class ToggleShowFpsActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uIContext;

        public ToggleShowFpsActionSystem(ActionContext actionContext, UIContext uIContext) : base(actionContext)
        {
            this.uIContext = uIContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            // Component order does not matter for AllOf; it matches the same entities as listing
            // the toggle first.
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.Active,
                ActionMatcher.ToggleShowFramesAction
            ));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isToggleShowFramesAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Each collected action flips the flag, so two toggles in one batch cancel out and
                // leave it as it was.
                uIContext.isShowFps = !uIContext.isShowFps;
            }
        }
    }
}

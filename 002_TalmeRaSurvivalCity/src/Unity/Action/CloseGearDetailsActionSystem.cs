/*
 * Closes the gear details screen when an active close action arrives, by flagging the unique
 * gear-details UI entity for destruction.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CloseGearDetailsActionSystem : ReactiveSystem<ActionEntity>
    {
        private ActionContext context;
        private readonly UIContext uiContext;

        public CloseGearDetailsActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.CloseGearDetailsAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // Because the gear details flag is required here, Execute runs only while the screen
            // is open, so the unique entity read below exists.
            return entity.isActive && entity.isCloseGearDetailsAction && uiContext.isGearDetailsUI;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Runs once per batch rather than once per action, so several close actions in one
            // frame set the same flag once.
            uiContext.gearDetailsUIEntity.isDestroy = true;
        }
    }
}

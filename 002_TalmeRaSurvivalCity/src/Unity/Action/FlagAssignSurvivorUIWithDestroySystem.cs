/*
 * Closes the assign-survivor screen by flagging its UI entity for destruction when either a
 * confirm or a cancel action becomes active.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class FlagAssignSurvivorUIWithDestroySystem : ReactiveSystem<ActionEntity>
    {
        private UIContext uiContext;

        public FlagAssignSurvivorUIWithDestroySystem(ActionContext actionContext, UIContext uiContext) : base(
            actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            // AllOf with AnyOf: the action must be Active and be either a confirm or a cancel.
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.Active)
                .AnyOf(ActionMatcher.ConfirmAssignSurvivorAction, ActionMatcher.CancelAssignSurvivorAction));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return (entity.isConfirmAssignSurvivorAction || entity.isCancelAssignSurvivorAction) &&
                   entity.isActive &&
                   uiContext.isAssignSurvivorUI;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // On confirm, the UI is flagged whether or not the assignment succeeded. A rejected
            // confirm queues a cancel, and that cancel later finds no UI and is filtered out here.
            uiContext.assignSurvivorUIEntity.isDestroy = true;
        }
    }
}

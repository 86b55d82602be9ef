/*
 * Ends an assign-survivor session on cancel by flagging the unique UI entity that holds the
 * assign-survivor info for destruction.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class FlagAssignSurvivorInfoWithDestroySystem : ReactiveSystem<ActionEntity>
    {
        private UIContext uiContext;

        public FlagAssignSurvivorInfoWithDestroySystem(ActionContext actionContext, UIContext uIContext) :
            base(actionContext)
        {
            this.uiContext = uIContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.CancelAssignSurvivorAction,
                ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // hasAssignSurvivorInfo is required because Execute reads assignSurvivorInfoEntity.
            return entity.isCancelAssignSurvivorAction && entity.isActive &&
                   uiContext.hasAssignSurvivorInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // This is the same entity that was created with both info components. Flagging it also
            // removes the new-survivor info, which lets a later session create a fresh one.
            uiContext.assignSurvivorInfoEntity.isDestroy = true;
        }
    }
}

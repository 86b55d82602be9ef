/*
 * Closes the gather-resources info when an active cancel-gather action arrives, by flagging the
 * unique info entity for destruction.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class FlagGatherResourcesInfoWithDestroyOnCancelGatherSystem : ReactiveSystem<ActionEntity>
    {
        private UIContext uiContext;

        public FlagGatherResourcesInfoWithDestroyOnCancelGatherSystem(ActionContext actionContext, UIContext uiContext)
            : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.CancelGatherResourcesAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // The unique info component must still exist, so a cancel that arrives after the info
            // is gone never reaches Execute.
            return entity.isActive && entity.isCancelGatherResourcesAction && uiContext.hasGatherResourcesInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Runs once per batch, so any number of cancel actions in one frame flag the same
            // entity.
            uiContext.gatherResourcesInfoEntity.isDestroy = true;
        }
    }
}

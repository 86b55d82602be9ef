/*
 * When an active open-build-menu action arrives, queues a new CancelPurchaseBuildingAction in the
 * same action context.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateCancelPurchaseBuildingActionOnOpenBuildMenuActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly ActionContext actionContext;

        public CreateCancelPurchaseBuildingActionOnOpenBuildMenuActionSystem(ActionContext actionContext) : base(
            actionContext)
        {
            this.actionContext = actionContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.OpenBuildMenuAction,
                ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isOpenBuildMenuAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // The new entity is not flagged Active. It waits in the action queue until the
            // oldest-first activation system picks it. Only one is created per batch.
            actionContext.CreateEntity().isCancelPurchaseBuildingAction = true;
        }
    }
}

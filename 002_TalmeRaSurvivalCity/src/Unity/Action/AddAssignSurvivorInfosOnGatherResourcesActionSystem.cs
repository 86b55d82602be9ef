/*
 * Reacts to an active gather-resource action by queuing a new assign-survivor action and adding
 * assign-survivor info to the UI context's gather-resources info entity. It does this only while
 * the UI context has no such info yet.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class AddAssignSurvivorInfosOnGatherResourcesActionSystem : ReactiveSystem<ActionEntity>
    {
        private ActionContext actionContext;
        private UIContext uiContext;

        public AddAssignSurvivorInfosOnGatherResourcesActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.actionContext = actionContext;
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.GatherResourceAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // The check on the UI context keeps the info unique: once it is added, later
            // gather-resource actions are filtered out.
            return entity.isActive && entity.hasGatherResourceAction && !uiContext.hasAssignSurvivorInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // This runs once per batch, not once per entity, so several collected actions still
            // yield one new action entity.
            actionContext.CreateEntity().isAssignSurvivorAction = true;

            uiContext.gatherResourcesInfoEntity
                .AddAssignSurvivorInfo(1, 1);
        }
    }
}

/*
 * Turns an active claim-next-milestone action into a claim command for the oldest pending
 * milestone reward. The feature wraps a single reactive system. That system reads the UI context's
 * unique record of the oldest pending reward, resolves it to a core entity by id, and writes that
 * entity's day number into a new command entity.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class ClaimNextPlayerMilestoneRewardFeature : Feature
    {
        public ClaimNextPlayerMilestoneRewardFeature(ActionContext actionContext, CommandContext commandContext, CoreContext coreContext, UIContext uiContext)
        {
            Add(new ClaimNextPlayerMilestoneRewardSystem(actionContext, commandContext, coreContext, uiContext));
        }
    }

    public class ClaimNextPlayerMilestoneRewardSystem : ReactiveSystem<ActionEntity>
    {
        private readonly CommandContext commandContext;
        private readonly CoreContext coreContext;
        private readonly UIContext uiContext;

        public ClaimNextPlayerMilestoneRewardSystem(ActionContext actionContext, CommandContext commandContext,
            CoreContext coreContext, UIContext uiContext) : base(actionContext)
        {
            this.commandContext = commandContext;
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            // Entitas collectors fire when an entity starts matching. An action is therefore
            // collected when it gains both components, not on every frame that it keeps them.
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ClaimNextPlayerMilestoneRewardAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isClaimNextPlayerMilestoneRewardAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (ActionEntity entity in entities)
            {
                // If no pending reward is recorded, the action is ignored and no command is
                // created.
                if (uiContext.hasOldestPendingPlayerMilestoneReward)
                {
                    CoreEntity coreEntity = coreContext.GetEntityWithId(uiContext.oldestPendingPlayerMilestoneReward.coreEntityId);
                    int dayNumber = coreEntity.pendingPlayerMilestoneReward.dayNumber;
                    commandContext.CreateEntity().AddClaimPlayerMilestoneRewardCommand(dayNumber);
                }
            }
        }
    }
}

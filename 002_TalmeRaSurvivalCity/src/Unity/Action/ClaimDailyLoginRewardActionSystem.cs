/*
 * Turns an active daily-login claim action into a flag-only claim command, but only while the core
 * player is marked as having an outstanding daily reward.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Claims the daily login reward while one is outstanding; otherwise the action does nothing.
    /// </summary>
    public sealed class ClaimDailyLoginRewardActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly CommandContext commandContext;
        private readonly CoreContext coreContext;

        public ClaimDailyLoginRewardActionSystem(ActionContext actionContext, CommandContext commandContext,
            CoreContext coreContext) : base(actionContext)
        {
            this.commandContext = commandContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            // The collector fires when an action holds both Active and the claim flag. Filter
            // rechecks both, because either may be removed before Execute.
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.Active, ActionMatcher.ClaimDailyLoginRewardAction));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isClaimDailyLoginRewardAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (ActionEntity entity in entities)
            {
                // hasPlayer guards the playerEntity read. Without a player, or with no outstanding
                // reward, the action yields no command.
                if (coreContext.hasPlayer && coreContext.playerEntity.isOutstandingDailyLoginReward)
                {
                    commandContext.CreateEntity().isClaimDailyLoginRewardCommand = true;
                }
            }
        }
    }
}

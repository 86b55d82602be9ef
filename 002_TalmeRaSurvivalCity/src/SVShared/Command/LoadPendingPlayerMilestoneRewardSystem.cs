/*
 * Turns the milestones that a stored player config marks as claimable into pending reward entities
 * in the core context whenever a load-player command is added. The collector picks up command
 * entities that gain LoadPlayerCommand. Filter holds them back until the core context has its
 * unique player. Execute then looks up the player's meta entity and hands each milestone to the
 * factory.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadPendingPlayerMilestoneRewardSystem : ReactiveSystem<CommandEntity>
    {
        readonly MetaContext metaContext;
        readonly CoreContext coreContext;
        readonly IPendingPlayerMilestoneRewardFactory pendingPlayerMilestoneRewardFactory;

        public LoadPendingPlayerMilestoneRewardSystem(
            CommandContext commandContext,
            MetaContext metaContext,
            CoreContext coreContext,
            IPendingPlayerMilestoneRewardFactory pendingPlayerMilestoneRewardFactory
        ): base(commandContext)
        {
            this.metaContext = metaContext;
            this.coreContext = coreContext;
            this.pendingPlayerMilestoneRewardFactory = pendingPlayerMilestoneRewardFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadPlayerCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            // Filter runs when the system executes, so a core player that LoadPlayerSystem set
            // earlier in the same feature pass already counts here.
            return entity.hasLoadPlayerCommand && coreContext.hasPlayer;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var playerId = entity.loadPlayerCommand.playerId;
                var player = metaContext.GetEntityWithPlayer(playerId);
                // Each array entry becomes one factory call: [7, 14] yields two pending rewards,
                // and an empty array yields none.
                int[] claimableMilestoneRewards = player.playerConfig.value.longestStreak.milestonesToClaimReward;
                foreach (var milestone in claimableMilestoneRewards)
                {
                    pendingPlayerMilestoneRewardFactory.Create(coreContext, milestone, player.player.id);
                }
            }
        }
    }
}

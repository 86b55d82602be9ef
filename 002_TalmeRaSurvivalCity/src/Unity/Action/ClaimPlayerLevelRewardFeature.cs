/*
 * Turns an active claim-player-level-reward action into a claim command for the lowest pending
 * player level. The system keeps a group of core entities that carry a pending level reward. For
 * each collected action it picks one entity from that group and writes its level into a new
 * command entity. The feature only registers this system.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public sealed class ClaimPlayerLevelRewardActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly CommandContext commandContext;
        private readonly IGroup<CoreEntity> rewardGroup;

        public ClaimPlayerLevelRewardActionSystem(ActionContext actionContext, CommandContext commandContext,
            CoreContext coreContext) : base(actionContext)
        {
            this.commandContext = commandContext;
            // The group stays current as core entities gain or lose the pending reward, so every
            // Execute reads the live set.
            rewardGroup = coreContext.GetGroup(CoreMatcher.PendingPlayerLevelReward);
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.Active, ActionMatcher.ClaimPlayerLevelRewardAction));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isClaimPlayerLevelRewardAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (ActionEntity entity in entities)
            {
                CoreEntity[] rewardEntities = rewardGroup.GetEntities();
                // An empty group means nothing is pending, and the action produces no command.
                if (rewardEntities.Length > 0)
                {
                    CoreEntity rewardEntity = rewardEntities[0];
                    // A single entry is used directly; the scan runs only when there are two or
                    // more.
                    if (rewardEntities.Length > 1)
                    {
                        rewardEntity = FindOldestPlayerLevelReward(rewardEntities);
                    }

                    int playerLevel = rewardEntity.pendingPlayerLevelReward.value;

                    commandContext.CreateEntity().AddClaimPlayerLevelRewardCommand(playerLevel);
                }
            }
        }

        private CoreEntity FindOldestPlayerLevelReward(CoreEntity[] playerLeveRewardEntities)
        {
            // Treats the smallest level value as the oldest. For levels 5, 3 and 7 it returns the
            // entity with 3. On equal values the earlier array entry is kept, because the
            // comparison is strict.
            CoreEntity oldestEntity = playerLeveRewardEntities[0];
            for (int i = 1; i < playerLeveRewardEntities.Length; i++)
            {
                if (playerLeveRewardEntities[i].pendingPlayerLevelReward.value < oldestEntity.pendingPlayerLevelReward.value)
                {
                    oldestEntity = playerLeveRewardEntities[i];
                }
            }
            return oldestEntity;
        }
    }

    public class ClaimPlayerLevelRewardFeature : Feature
    {
        public ClaimPlayerLevelRewardFeature(ActionContext actionContext, CommandContext commandContext, CoreContext coreContext)
        {
            Add(new ClaimPlayerLevelRewardActionSystem(actionContext, commandContext, coreContext));
        }
    }
}

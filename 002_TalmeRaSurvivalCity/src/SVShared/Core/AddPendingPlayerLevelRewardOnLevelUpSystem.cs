/*
 * Watches the player-level entity and queues a pending level reward on a new entity whenever its
 * experience reaches the amount its current level needs. The trigger fires when an entity first
 * holds both PlayerLevel and Experience, and again whenever either one is replaced. Filter also
 * requires the unique Player to exist. The threshold comes from the meta context, looked up by
 * level.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddPendingPlayerLevelRewardOnLevelUpSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;

        public AddPendingPlayerLevelRewardOnLevelUpSystem(
            CoreContext coreContext,
            MetaContext metaContext
        ) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.AllOf(
                    CoreMatcher.PlayerLevel,
                    CoreMatcher.Experience
                )
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Without a Player there is no owner id for the reward, so the entity is dropped for
            // this pass.
            return entity.hasPlayerLevel && entity.hasExperience && coreContext.hasPlayer;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                MetaEntity playerLevelBalanceValues = metaContext
                    .GetEntityWithPlayerLevelBalanceValues(entity.playerLevel.value)
                ;
                // A level with no balance row has no threshold, so no reward is queued for it.
                if (playerLevelBalanceValues == null) continue;
                // Example: at level 4 needing 200, any experience of 200 or more queues a reward
                // tagged with level 4, which is the level held before the level-up, not the next
                // one.
                if (playerLevelBalanceValues.playerLevelBalanceValues.value.expNeededForLevelUp <= entity.experience.value)
                {
                    PlayerId targetPlayerId = coreContext.player.playerId;
                    CoreEntityId playerEntityId = coreContext.playerEntity.id.value;
                    int targetLevel = entity.playerLevel.value;
                    var rewardEntity = coreContext.CreateEntity();
                    rewardEntity.AddPendingPlayerLevelReward(targetPlayerId, targetLevel);
                    // The reward is tied to the player entity by recording that entity's id as its
                    // Dependency.
                    rewardEntity.AddDependency(playerEntityId);
                }
            }
        }
    }
}

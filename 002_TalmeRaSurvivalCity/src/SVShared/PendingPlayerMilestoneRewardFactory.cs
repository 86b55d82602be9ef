/*
 * Creates a core entity recording that a player may claim a milestone reward on a given day, and
 * returns it. The entity depends on the core player entity, which must already exist.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class PendingPlayerMilestoneRewardFactory : IPendingPlayerMilestoneRewardFactory
    {
        public CoreEntity Create(
            CoreContext coreContext,
            int dayToClaimReward,
            PlayerId playerId)
        {
            var pendingPlayerMilestoneRewardEntity = coreContext.CreateEntity();
            pendingPlayerMilestoneRewardEntity.AddPendingPlayerMilestoneReward(
                dayToClaimReward,
                playerId);
            
            pendingPlayerMilestoneRewardEntity.AddDependency(coreContext.playerEntity.id.value);

            return pendingPlayerMilestoneRewardEntity;
            
        }
    }
}

/*
 * Creates a pending milestone reward entity for a player, tied to the day it can be claimed.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IPendingPlayerMilestoneRewardFactory
    {
        CoreEntity Create(CoreContext coreContext, int dayToClaimReward, PlayerId playerId);
    }
}

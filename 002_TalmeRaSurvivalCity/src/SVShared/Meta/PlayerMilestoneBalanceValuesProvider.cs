/*
 * Stores the player-milestone section and returns it unchanged. BalanceValuesProvider builds it
 * from balanceValues.playerMilestone and exposes it as PlayerMilestone, separate from the
 * Milestones provider.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	[Serializable]
    public class PlayerMilestoneBalanceValuesProvider : IPlayerMilestoneBalanceValuesProvider
    {
	    private PlayerMilestoneBalanceValues playerMilestoneBalanceValues;

        public PlayerMilestoneBalanceValuesProvider(PlayerMilestoneBalanceValues playerMilestoneBalanceValues)
        {
            this.playerMilestoneBalanceValues = playerMilestoneBalanceValues;
        }

	    public PlayerMilestoneBalanceValues PlayerMilestoneBalanceValues => playerMilestoneBalanceValues;
    }
}

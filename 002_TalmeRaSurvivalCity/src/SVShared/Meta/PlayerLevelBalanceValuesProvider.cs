/*
 * Stores the player-level section given to its constructor and returns it unchanged.
 * BalanceValuesProvider builds it from balanceValues.playerLevel and exposes it as PlayerLevel.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	[Serializable]
    public class PlayerLevelBalanceValuesProvider : IPlayerLevelBalanceValuesProvider
    {
	    private PlayerLevelBalanceValues playerLevelBalanceValues;

        public PlayerLevelBalanceValuesProvider(PlayerLevelBalanceValues playerLevelBalanceValues)
        {
            this.playerLevelBalanceValues = playerLevelBalanceValues;
        }

	    public PlayerLevelBalanceValues PlayerLevelBalanceValues => playerLevelBalanceValues;
    }
}

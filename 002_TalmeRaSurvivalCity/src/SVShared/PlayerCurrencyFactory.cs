namespace TalmeRa.SurvivalCity.SVShared
{
    public class PlayerCurrencyFactory : IPlayerCurrencyFactory
    {
        public CoreEntity CreatePlayerCurrencies(CoreContext coreContext,
            CurrencyConfig currencyConfig)
        {
            //Currencies stay a player attribute and should always be loaded from the backend, irrespective of what village are actually visited by a player
            //Because of that, we assume there is only the player : the village is not relevant concept for this.
            //So we return the player in order to be able to build dependencies componnents from the entity to its
            //children generated components
            var playerCoreEntity = coreContext.playerEntity;
            // Add would throw if currencies were already on the player, so this must run once per
            // player entity.
            playerCoreEntity.AddGold(currencyConfig.gold);
            playerCoreEntity.AddGem(currencyConfig.gem);
            playerCoreEntity.isPlayerCurrencies = true;
            return playerCoreEntity;
        }
    }
}

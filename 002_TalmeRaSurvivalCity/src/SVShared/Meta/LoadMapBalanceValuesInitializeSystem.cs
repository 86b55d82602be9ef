/*
 * Reads the map values from the provider and copies the join day, post-victory delay, reward ids
 * and players per map onto one new meta-context entity.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadMapBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        IMapBalanceValuesProvider mapBalanceValuesProvider;

        public LoadMapBalanceValuesInitializeSystem(MetaContext metaContext, IMapBalanceValuesProvider mapBalanceValuesProvider)
        {
            context = metaContext;
            this.mapBalanceValuesProvider = mapBalanceValuesProvider;
        }

        public void Initialize()
        {
			var values = this.mapBalanceValuesProvider.MapBalanceValues;
			// Unlike the systems that use Set, this one puts map values on an ordinary new entity,
			// so each Initialize call adds another such entity.
			var mapBalancingEntity = this.context.CreateEntity();

			mapBalancingEntity.AddMapBalanceValues(
				values.joinMapOnDayNumber,
				values.secondsAfterPerishedVillageVictory,
				values.rewardIds,
				values.playerCountPerMap);
        }
    }
}

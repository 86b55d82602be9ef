/*
 * Wraps the one system that creates one meta-context entity per player level when this feature
 * initializes.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class PlayerLevelBalanceValuesFeature : Feature
	{
		public PlayerLevelBalanceValuesFeature(MetaContext metaContext, IPlayerLevelBalanceValuesProvider playerLevelBalanceValuesProvider)
		{
			Add(
				new LoadPlayerLevelBalanceValuesInitializeSystem(metaContext, playerLevelBalanceValuesProvider));
		}
	}
}

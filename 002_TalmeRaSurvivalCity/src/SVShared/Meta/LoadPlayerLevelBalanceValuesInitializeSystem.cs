/*
 * Creates one meta-context entity per player level, tagging each with its position in the
 * provider's level array.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class LoadPlayerLevelBalanceValuesInitializeSystem : IInitializeSystem
	{
		MetaContext context;
		IPlayerLevelBalanceValuesProvider playerLevelBalanceValuesProvider;

		public LoadPlayerLevelBalanceValuesInitializeSystem(MetaContext metaContext, IPlayerLevelBalanceValuesProvider playerLevelBalanceValuesProvider)
		{
			context = metaContext;
			this.playerLevelBalanceValuesProvider = playerLevelBalanceValuesProvider;
		}

		public void Initialize()
		{
			// The index is stored as the level's number, so the first array element becomes level
			// 0; an empty array creates no entities.
			for(int i = 0; i < this.playerLevelBalanceValuesProvider.PlayerLevelBalanceValues.level.Length; i++)
			{
				var playerLevel = this.playerLevelBalanceValuesProvider.PlayerLevelBalanceValues.level[i];
				var playerLevelEntity = this.context.CreateEntity();

				playerLevelEntity.AddPlayerLevelBalanceValues(i, playerLevel);
			}
		}
	}
}

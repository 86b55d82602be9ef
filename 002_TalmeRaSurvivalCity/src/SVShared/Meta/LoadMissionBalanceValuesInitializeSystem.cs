/*
 * For each mission, creates one entity with the mission's type, duration, availability and reward
 * loot asset paths, then one more entity per bonus loot table, linked by the same template id.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadMissionBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        IMissionBalanceValuesProvider missionBalanceValuesProvider;

        public LoadMissionBalanceValuesInitializeSystem(MetaContext metaContext, IMissionBalanceValuesProvider missionBalanceValuesProvider)
        {
            context = metaContext;
            this.missionBalanceValuesProvider = missionBalanceValuesProvider;
        }

        public void Initialize()
        {
            foreach (var missionBalance in missionBalanceValuesProvider.MissionsBalanceValues.missions)
            {
            	// The reward loot ids are turned into a plain array of asset paths of the same
            	// length, so two reward ids give a two-element path array.
            	var lootPaths = new string[missionBalance.balanceValues.meta.rewardLootIds.Count];
            	for (int i = 0; i < lootPaths.Length; i++)
            	{
            		lootPaths[i] = missionBalance.balanceValues.meta.rewardLootIds[i].assetPath;
            	}

				// One template id is built per mission and reused for its bonus loot entities, so
				// those entities can be matched back to their mission.
				var missionTemplateId = new TemplateId(missionBalance.id);
				context.CreateEntity().AddMissionBalanceValues(
	                missionTemplateId, 
	                missionBalance.balanceValues.meta.missionType,
	                missionBalance.balanceValues.meta.durationSeconds,
	                missionBalance.balanceValues.meta.availableForDays,
	                lootPaths);

				// Add mission bonus loot tables as entities
	            foreach (var missionBonusLootTable in missionBalance.balanceValues.meta.bonusRewardLoot)
	            {
	            	// Each bonus table's ids become asset paths in the same way; a mission with
	            	// three bonus tables produces one mission entity and three bonus entities.
	            	var lootPathsBonus = new string[missionBonusLootTable.rewardLootIds.Count];
	            	for (int i = 0; i < lootPathsBonus.Length; i++)
		            {
		                lootPathsBonus[i] = missionBonusLootTable.rewardLootIds[i].assetPath;
		            }

					// Each bonus entity keeps its table's chance next to its paths, so a mission
					// with no bonus tables has no bonus entities.
					context.CreateEntity().AddMissionBonusLootValues(
		                missionTemplateId,
		                missionBonusLootTable.chance,
		                lootPathsBonus);
	            }
            }
        }
    }
}

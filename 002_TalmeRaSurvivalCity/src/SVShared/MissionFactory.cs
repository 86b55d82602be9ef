/*
 * Builds one mission in the core context from a mission config, using balance values looked up in
 * the meta context by difficulty and by template id. Those values supply the mission's
 * availability data and its rewards. When the config has a nonzero start time, the mission is also
 * made active and its assigned survivors are switched to mission status. Each bonus loot chance
 * becomes its own entity that depends on the mission, and the mission itself depends on the
 * village.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
   public class MissionFactory : IMissionFactory
    {
        public void CreateMission(
            CoreContext coreContext,
            MetaContext metaContext,
            MissionConfig missionConfig)
        {
	    var difficultyBalanceValues = metaContext.GetEntityWithMissionDifficultyBalanceValues(missionConfig.difficulty);

	    // Missing difficulty values throw, while missing mission values make the call return with
	    // nothing created.
	    if (difficultyBalanceValues == null)
	    {
		throw new MissingBalanceValuesException(missionConfig.difficulty);
            }

	    var missionBalanceValues = metaContext.GetEntityWithMissionBalanceValues(missionConfig.missionTemplateId);

	    if (difficultyBalanceValues == null || missionBalanceValues == null)
	    {
	        return;
	    }

            var missionEntity = coreContext.CreateEntity();

            missionEntity.AddDependency(coreContext.villageEntity.id.value);
            missionEntity.AddMission(
                missionConfig.missionId,
                missionConfig.missionTemplateId,
                missionConfig.difficulty);
            // The duration comes from the mission template's balance values and the end of
            // availability comes from the config. All the success-chance figures come from the
            // difficulty.
            missionEntity.AddAvailableMission(
                new GameTime(missionBalanceValues.missionBalanceValues.durationSeconds),
                missionConfig.availableUntil,
                difficultyBalanceValues.missionDifficultyBalanceValues.type,
                difficultyBalanceValues.missionDifficultyBalanceValues.successChanceBase,
                difficultyBalanceValues.missionDifficultyBalanceValues.successChanceSecondSurvivor,
                difficultyBalanceValues.missionDifficultyBalanceValues.successChanceFirstSurvivor,
                difficultyBalanceValues.missionDifficultyBalanceValues.firstSurvivorLevelBonusChance,
                difficultyBalanceValues.missionDifficultyBalanceValues.secondSurvivorLevelBonusChance,
                difficultyBalanceValues.missionDifficultyBalanceValues.intelligenceStatBonusChance);
            missionEntity.AddMissionReward(missionBalanceValues.missionBalanceValues.rewardLootIds);


            // A zero start time marks a mission that has not been started, so it gets only
            // availability data.
            if (missionConfig.startTime != GameTime.Zero)
            {
                missionEntity.AddActiveMission(
                    missionConfig.startTime,
                    missionConfig.endTime,
                    missionConfig.successChance);
                foreach (var survivorId in missionConfig.assignedSurvivorIds)
                {
                    // Each assigned survivor is used without a null check, so it must already
                    // exist in the core context.
                    var survivorEntity = coreContext.GetEntityWithSurvivor(survivorId);
                    survivorEntity.ReplaceSurvivorStatus(SurvivorStatusType.Mission);
                    survivorEntity.AddOnMission(missionConfig.missionId);
                }
            }

            // Without bonus loot chances, the mission is complete at this point.
            if (missionConfig.bonusLootChances == null)
            {
                return;
            }
            
            foreach (var bonusLootChanceConfig in missionConfig.bonusLootChances)
            {
                var missionBonusRewardEntity = coreContext.CreateEntity();

                missionBonusRewardEntity.AddDependency(
                    missionEntity.id.value);
                missionBonusRewardEntity.AddMissionBonusReward(
                    bonusLootChanceConfig.lootIds,
                    bonusLootChanceConfig.chance);
            }
        }
    }
}

/*
 * Starts a building upgrade with an assigned survivor, experience for finishing and a duration in
 * seconds. Finishes the upgrade against a building config.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
  public interface IBuildingUpgradeFactory
  {
    CoreEntity StartUpgrade(CoreContext context, MetaContext metaContext, CoreEntity buildingEntity,
      SurvivorId assignedSurvivorId, float experienceForFinishBuilding, long buildDurationSeconds);

    CoreEntity FinishUpgrade(CoreContext context, MetaContext metaContext, CoreEntity buildingEntity, BuildingConfig buildingConfig);
  }
}

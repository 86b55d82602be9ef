/*
 * On every Health change of a building that is neither the main building nor a ruin, recomputes
 * whether its survivor spots count as safe. The building's health ratio is compared with the
 * healthRatioLimit from MetaContext's survivor danger balance values. The result is written to
 * each survivor spot entity linked to that building.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {
  public class ValidateSurvivorSpotsSuitableToMoveSystem : ReactiveSystem<CoreEntity> {
    readonly CoreContext coreContext;
    readonly MetaContext metaContext;

    public ValidateSurvivorSpotsSuitableToMoveSystem (CoreContext coreContext, MetaContext metaContext) : base(coreContext) { 
      this.coreContext = coreContext;
      this.metaContext = metaContext;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
      return context.CreateCollector(CoreMatcher.Health);
    }

    protected override bool Filter(CoreEntity entity) {
      return entity.hasBuilding && entity.hasHealth && entity.hasMaxHealth && !entity.hasRuin && entity.building.buildingClass != BuildingClass.MainBuilding;
    }

    protected override void Execute(List<CoreEntity> entities) {
      foreach (var entity in entities) {
        var healthRatio = entity.health.value/entity.maxHealth.value;
        var entitiesWithPartOfBuilding = coreContext.GetEntitiesWithPartOfBuilding(entity.building.buildingId);
        foreach (var buildingSpotEntity in entitiesWithPartOfBuilding) {
          if (!buildingSpotEntity.hasSurvivorSpot) {
            continue;
          }
          // The test is strictly greater than, so a ratio equal to the limit sets
          // isSaveSurvivorSpot to false; a later rise in health can set it back to true.
          buildingSpotEntity.isSaveSurvivorSpot = healthRatio > metaContext.survivorDangerBalanceValues.healthRatioLimit;
        }
      }
    }
  }
}

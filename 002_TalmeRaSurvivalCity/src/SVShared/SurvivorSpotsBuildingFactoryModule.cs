/*
 * Creates one survivor spot entity for each spot in the template's session values of a standing
 * building. It uses the same all-zero condition on build, destroy and repair end times as the main
 * building module. Each spot is identified by the building id and its index, and is a child and
 * dependency of the building entity. Its hitbox, attack range, height and transform come from its
 * balance values. A spot becomes an aim target with an idle state and a detection range only when
 * the building already has a hitbox.
 */
using TalmeRa.MetaCore;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class SurvivorSpotsBuildingFactoryModule: IBuildingFactoryModule
    {
        public SurvivorSpotsBuildingFactoryModule() { }
        
        public bool Condition(BuildingConfig buildingConfig)
        {
            return (buildingConfig.buildEndTime == GameTime.Zero)
                && buildingConfig.destroyTime == GameTime.Zero
                && buildingConfig.repairEndTime == GameTime.Zero;
        }

        public CoreEntity Build(CoreEntity buildingEntity, CoreContext coreContext, BuildingId buildingId, BuildingConfig buildingConfig, BuildingBalanceValues buildingBalanceValues)
        {
            // A template with zero spots creates nothing.
            for (var i = 0; i < buildingBalanceValues.session.survivorSpots.Length; i++)
            {
                var survivorSpotBalanceValue = buildingBalanceValues.session.survivorSpots[i];
    
                var survivorSpot = coreContext.CreateEntity();
    
                survivorSpot.AddLocalHitbox(Shape2D.Rect(survivorSpotBalanceValue.hitbox.offset, survivorSpotBalanceValue.hitbox.size));
                survivorSpot.AddSurvivorSpot(new SurvivorSpotId() {buildingId = buildingId, spotIndex = i}, survivorSpotBalanceValue.attackRange.direction, survivorSpotBalanceValue.attackRange.angle, survivorSpotBalanceValue.attackRange.offset);    
                survivorSpot.AddSurvivorSpotAttackRangeMultiplier(survivorSpotBalanceValue.attackRangeMultiplier);                      
                survivorSpot.isSurvivorCanMoveInSpot = true;
                survivorSpot.isSaveSurvivorSpot = true;
                survivorSpot.AddPartOfBuilding(buildingId);
                survivorSpot.AddSelectedLayer(SelectedLayerType.SurvivorSpots);
                survivorSpot.isSelectableAtDay = true;
                survivorSpot.AddLocalHeight(survivorSpotBalanceValue.height);
                survivorSpot.isSelectableAtNight = true;
                survivorSpot.AddChildOf(buildingEntity.id.value);
                survivorSpot.AddDependency(buildingEntity.id.value);
                // The rotation is the attack direction converted from degrees to radians.
                survivorSpot.AddLocalTransform(System.Numerics.Transform2D.TR(survivorSpotBalanceValue.position, MathUtil.DegToRad * survivorSpotBalanceValue.attackRange.direction));

                // The check only sees a local hitbox added before this module runs, such as the
                // one the main building module adds for a non-zero hitboxSize.
                if (buildingEntity.hasHitbox || buildingEntity.hasLocalHitbox)
                {
                    survivorSpot.AddAimTargetableByUnits(buildingEntity.id.value);
                    survivorSpot.AddSurvivorSpotState(SurvivorSpotStates.Idle);
                    survivorSpot.AddLocalDetectionRange(survivorSpotBalanceValue.defendAIDetectionRange.CreateShape2D());
                }

                survivorSpot.isSaveSurvivorOnDefeat = buildingBalanceValues.meta.saveSurvivor;
            }
            return buildingEntity;
        }
    }
}

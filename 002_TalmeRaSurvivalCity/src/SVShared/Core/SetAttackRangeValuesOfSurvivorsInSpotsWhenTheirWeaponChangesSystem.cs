/*
 * Recomputes a stationed survivor's local attack range whenever a weapon entity gains or changes
 * its Weapon or EquippedBy component. The weapon is the trigger: the survivor is found through the
 * EquippedBy entity id, and the spot through the survivor's StationedInSurvivorSpot spot id.
 * IAttackRangeService then combines weapon range, spot multiplier and view angle into a shape.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetAttackRangeValuesOfSurvivorsInSpotsWhenTheirWeaponChangesSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        private readonly IAttackRangeService attackRangeService;

        public SetAttackRangeValuesOfSurvivorsInSpotsWhenTheirWeaponChangesSystem(CoreContext coreContext, IAttackRangeService attackRangeService) : base(coreContext)
        {
            context = coreContext;

            this.attackRangeService = attackRangeService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Weapon, CoreMatcher.EquippedBy));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasWeapon && entity.hasEquippedBy;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                var survivorEntity = context.GetEntityWithId(e.equippedBy.entityId);

                // A weapon held by no known survivor, or by a survivor who is not stationed,
                // leaves ranges unchanged. The spot-change system computes the range once that
                // survivor is stationed.
                if (survivorEntity == null || !survivorEntity.hasSurvivor || !survivorEntity.hasStationedInSurvivorSpot)
                {
                    continue;
                }

                var stationedSpotEntity = context.GetEntityWithId(survivorEntity.stationedInSurvivorSpot.spotId);

                var attackShape = attackRangeService.CalculateRangeShape(
                    e.weapon.range,
                    stationedSpotEntity.survivorSpotAttackRangeMultiplier.value,
                    stationedSpotEntity.survivorSpot.viewAngle
                );

                // Replace rather than Add, so this works whether or not the survivor already had a
                // range.
                survivorEntity.ReplaceLocalAttackRange(attackShape);
            }
        }
    }
}

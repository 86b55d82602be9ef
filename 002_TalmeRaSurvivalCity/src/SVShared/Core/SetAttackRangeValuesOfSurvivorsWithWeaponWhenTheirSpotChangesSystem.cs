/*
 * Recomputes a survivor's local attack range when it is placed in a spot or moved to another one.
 * It reads the new spot's multiplier and view angle together with the range of the survivor's
 * equipped weapon. This is the spot-change path of the three attack range systems, which all build
 * the shape from the same three inputs.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetAttackRangeValuesOfSurvivorsWithWeaponWhenTheirSpotChangesSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        private readonly IAttackRangeService attackRangeService;

        public SetAttackRangeValuesOfSurvivorsWithWeaponWhenTheirSpotChangesSystem(CoreContext coreContext, IAttackRangeService attackRangeService) : base(coreContext)
        {
            context = coreContext;

            this.attackRangeService = attackRangeService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.StationedInSurvivorSpot));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasSurvivor && entity.hasStationedInSurvivorSpot;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // The referenced spot must exist and carry SurvivorSpot and
                // SurvivorSpotAttackRangeMultiplier, since both are read below.
                var stationedSpotEntity = context.GetEntityWithId(e.stationedInSurvivorSpot.spotId);

                var weaponEntity = context.GetEntityWithEquippedBy(e.id.value);

                // no weapon

                if (weaponEntity == null)
                {
                    continue;
                }

                var attackShape = attackRangeService.CalculateRangeShape(
                    weaponEntity.weapon.range,
                    stationedSpotEntity.survivorSpotAttackRangeMultiplier.value,
                    stationedSpotEntity.survivorSpot.viewAngle
                );

                // A survivor moved between spots gets the new spot's shape in place of the old
                // one.
                e.ReplaceLocalAttackRange(attackShape);
            }
        }
    }
}

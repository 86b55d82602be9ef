/*
 * Recomputes the attack range of the survivor stationed in a spot whenever that spot's attack
 * range multiplier is added or replaced. It goes from spot to survivor through the
 * StationedInSurvivorSpot index and from survivor to weapon through the EquippedBy index. It then
 * passes weapon range, new multiplier and the spot's view angle to IAttackRangeService.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetAttackRangeValuesOfSurvivorsWhenTheirSurvivorSpotAttackRangeMultiplierChangesSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;
        
        private readonly IAttackRangeService attackRangeService;

        public SetAttackRangeValuesOfSurvivorsWhenTheirSurvivorSpotAttackRangeMultiplierChangesSystem(CoreContext coreContext, IAttackRangeService attackRangeService) : base(coreContext)
        {
            this.coreContext = coreContext;

            this.attackRangeService = attackRangeService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.SurvivorSpotAttackRangeMultiplier));
        }

        protected override bool Filter(CoreEntity entity)
        {
            // An entity with a multiplier but no SurvivorSpot is dropped, because the view angle
            // is read from SurvivorSpot.
            return entity.hasSurvivorSpotAttackRangeMultiplier && entity.hasSurvivorSpot;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // This lookup returns a single entity, so at most one survivor per spot is
                // updated.
                var survivorEntity = coreContext.GetEntityWithStationedInSurvivorSpot(e.id.value);

                // An empty spot has no range to update.
                if (survivorEntity == null)
                {
                    continue;
                }

                var weaponEntity = coreContext.GetEntityWithEquippedBy(survivorEntity.id.value);

                // An unarmed survivor keeps whatever range it had; the weapon system computes the
                // range once a weapon is equipped.
                if (weaponEntity == null)
                {
                    continue;
                }

                var attackShape = attackRangeService.CalculateRangeShape(
                    weaponEntity.weapon.range,
                    e.survivorSpotAttackRangeMultiplier.value,
                    e.survivorSpot.viewAngle
                );

                survivorEntity.ReplaceLocalAttackRange(attackShape);
            }
        }
    }
}

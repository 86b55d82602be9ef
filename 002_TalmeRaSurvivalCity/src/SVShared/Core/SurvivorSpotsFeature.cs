/*
 * Groups the survivor spot systems: parenting stationed survivors to spots, keeping attack ranges
 * in step with weapons, spots and multipliers, validating spots for moves, and tracking the
 * Attacked and Idle spot states.
 */
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SurvivorSpotsFeature : Feature
    {
        public SurvivorSpotsFeature(
            CoreContext coreContext, MetaContext metaContext,
            IAttackRangeService attackRangeService)
        {
            Add(new SetStationedSurvivorsToChildOfSpotsSystem(coreContext));
            
            Add(new RemoveAttackRangeOfSurvivorsWhenTheirWeaponsAreRemovedSystem(coreContext));
            
            // These three systems react to different triggers (spot, weapon and multiplier) but
            // write the same LocalAttackRange, so each path recomputes the full shape.
            Add(new SetAttackRangeValuesOfSurvivorsWithWeaponWhenTheirSpotChangesSystem(coreContext, attackRangeService));
            Add(new SetAttackRangeValuesOfSurvivorsInSpotsWhenTheirWeaponChangesSystem(coreContext, attackRangeService));
            Add(new SetAttackRangeValuesOfSurvivorsWhenTheirSurvivorSpotAttackRangeMultiplierChangesSystem(coreContext, attackRangeService));

            Add(new ValidateSurvivorSpotsSuitableToMoveSystem(coreContext, metaContext));
            
            // Attacked is set before the idle check runs, so a spot attacked this frame is checked
            // against its current attackers in the same frame.
            Add(new ChangeSurvivorSpotStateToAttackedOnUnitAimTargetAddedSystem(coreContext));
            Add(new ChangeSurvivorSpotStateToIdleOnNoAttackersTickSystem(coreContext));
        }
    }
}

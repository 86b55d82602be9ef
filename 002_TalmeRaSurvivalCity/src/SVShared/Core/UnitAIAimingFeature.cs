/*
 * Runs the unit aiming systems in the order they are added. Aims are first dropped for units that
 * lost their Target and for aims out of range. New aims are then added for targets in range, and
 * the out-of-range check runs once more.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UnitAIAimingFeature : Feature
    {
        public UnitAIAimingFeature(CoreContext coreContext)
        {
            Add(new UnitWithRemovedTargetRemovesHisAimTarget(coreContext));
            Add(new UnitStopsAimingAtBuildingOutOfRange(coreContext));
            Add(new UnitAimsAtBuildingOfTargetedSpotInRange(coreContext));
            Add(new UnitStopsAimingAtBuildingOutOfRange(coreContext));
        }
    }
}

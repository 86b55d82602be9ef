/*
 * Runs the system that creates a new building from a dead repairable one, giving it the core and
 * meta contexts and the building factory.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RepairFeature : Feature
    {
        public RepairFeature(
            CoreContext coreContext,
            CommandContext commandContext,
            MetaContext metaContext,
            IBuildingFactory buildingFactory
        )
        {
            Add(new CreateRuinForRepairableDeadBuildingSystem(coreContext, metaContext, buildingFactory));
        }
    }
}

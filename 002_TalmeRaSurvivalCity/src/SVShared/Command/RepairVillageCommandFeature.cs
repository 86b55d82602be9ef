/*
 * Runs the repair reactions in order: rebuild ruins as buildings, flag the ruins with Destroy,
 * then clear the village's NeedRepair flag. Each system keeps its own collector on
 * RepairVillageCommand.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class RepairVillageCommandFeature : Feature {

        public RepairVillageCommandFeature(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IBuildingFactory buildingFactory) {
            Add(new CreateBuildingsFromRuinsOnRepairVillageCommandSystem(commandContext, coreContext, metaContext, buildingFactory));
            Add(new FlagRuinsWithDestroyOnRepairVillageCommandSystem(commandContext, coreContext));
            Add(new RemoveVillageNeedRepairOnRepairVillageCommandSystem(commandContext, coreContext));
        }
    }
}

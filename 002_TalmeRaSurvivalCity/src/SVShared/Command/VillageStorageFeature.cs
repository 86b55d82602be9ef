/*
 * Runs the remove-storage feature before the add-storage feature, because an Entitas feature
 * executes its children in the order they are added.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class VillageStorageFeature : Feature
    {
        public VillageStorageFeature(CommandContext commandContext, CoreContext coreContext)
        {
            Add(new RemoveVillageStorageFeature(commandContext, coreContext));
            Add(new AddVillageStorageFeature(commandContext, coreContext));
        }
    }
}

/*
 * Groups the two reactions to ReloadVillageIdCommand, running the meta village update before the
 * core Village component and its stranger and perished flags are set.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command {
    
    public class ReloadVillageIdFeature : Feature {

        public ReloadVillageIdFeature(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IMetaVillageService metaVillageService) {
            Add(new CreateOrReplaceVillageMetaOnReloadVillageIdSystem(commandContext, metaContext, metaVillageService));
            Add(new ReloadVillageSystem(commandContext, coreContext));
        }
    }
}

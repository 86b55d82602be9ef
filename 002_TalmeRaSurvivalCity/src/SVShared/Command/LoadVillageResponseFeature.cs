/*
 * Bundles the systems that handle a LoadVillageResponseCommand, in execution order: clear old
 * village meta, write the new meta, load the village into core when none is loaded, and request
 * map info.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class LoadVillageResponseFeature : Feature {
        public LoadVillageResponseFeature(
                CommandContext commandContext,
                MetaContext metaContext,
                CoreContext coreContext,
                IMetaVillageService metaVillageService) {

            Add(new CleanupOldVillageMetaOnResponseSystem(commandContext, metaContext));
            Add(new CreateOrReplaceVillageMetaOnResponseSystem(commandContext, metaContext, metaVillageService));
            Add(new CreateLoadVillageCommandOnResponseSystem(commandContext, coreContext));
            Add(new GetMapInfoOnResponseWithMapSystem(commandContext, coreContext));
        }
    }
}

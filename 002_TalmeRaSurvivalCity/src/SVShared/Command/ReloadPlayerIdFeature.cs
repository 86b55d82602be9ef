/*
 * Groups the two reactions to ReloadPlayerIdCommand, running the meta player update before the
 * core Player component is replaced.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command {
    
    public class ReloadPlayerIdFeature : Feature {

        public ReloadPlayerIdFeature(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IMetaPlayerService metaPlayerService) {
            Add(new CreateOrReplacePlayerMetaOnReloadPlayerIdSystem(commandContext, metaContext, metaPlayerService));
            Add(new ReloadPlayerSystem(commandContext, coreContext));
        }
    }
}

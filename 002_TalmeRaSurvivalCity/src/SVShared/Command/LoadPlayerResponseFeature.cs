/*
 * Groups the load-player response systems: player meta is created or replaced first, and only then
 * is the LoadPlayerCommand created for the same response.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadPlayerResponseFeature : Feature
    {
        public LoadPlayerResponseFeature(CommandContext commandContext, MetaContext metaContext, IMetaPlayerService metaPlayerService)
        {
            Add(new CreateOrReplacePlayerMetaOnResponseSystem(commandContext, metaContext, metaPlayerService));
            Add(new CreateLoadPlayerCommandOnResponseSystem(commandContext));
        }   
    }
}

/*
 * Registers the single system that applies map info responses to the meta context's map and player
 * data.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class GetMapInfoResponseFeature : Feature
    {
        public GetMapInfoResponseFeature(CommandContext commandContext, MetaContext metaContext, IMapFactory mapFactory)
        {
            Add(new GetMapInfoResponseSystem(commandContext, metaContext, mapFactory));
        }
    }
}

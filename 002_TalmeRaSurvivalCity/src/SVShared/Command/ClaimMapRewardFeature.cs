/*
 * Hosts the one system that marks a map's rewards as claimed in the meta context.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class ClaimMapRewardFeature:Feature
    {
        public ClaimMapRewardFeature(CommandContext commandContext,MetaContext metaContext)
        {
            Add(new ClaimMapRewardSystem(commandContext,metaContext));
        }
    }
}

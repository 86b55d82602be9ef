/*
 * Registers the single system that stores the joined map and records it in the current player's
 * map history.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class JoinMapResponseFeature : Feature
    {
        public JoinMapResponseFeature(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IMapFactory mapFactory)
        {
            Add(new JoinMapResponseSystem(commandContext, coreContext, metaContext, mapFactory));
        }
    }
}

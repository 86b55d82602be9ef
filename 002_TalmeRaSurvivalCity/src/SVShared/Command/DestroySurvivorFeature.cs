/*
 * Wraps DestroySurvivorSystem as a feature so it runs as one unit with the command and core
 * contexts.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class DestroySurvivorFeature : Feature
    {
        public DestroySurvivorFeature(CommandContext commandContext, CoreContext coreContext)
        {
            Add(new DestroySurvivorSystem(commandContext, coreContext));
        }
    }
}

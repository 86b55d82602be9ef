/*
 * Puts a single command-context system into a feature of its own.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class IdFeature : Feature
    {
        public IdFeature(CommandContext commandContext)
        {
            Add(new AddIdWhenCommandEntityIsCreatedSystem(commandContext));
        }
    }
}

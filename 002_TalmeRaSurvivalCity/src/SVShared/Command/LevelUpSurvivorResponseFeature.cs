/*
 * Registers the single system that writes leveled-up survivor stats back onto the core survivor
 * entities.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LevelUpSurvivorResponseFeature : Feature
    {
        public LevelUpSurvivorResponseFeature(CommandContext commandContext, CoreContext coreContext)
        {
            Add(new LevelUpSurvivorResponseSystem(commandContext, coreContext));
        }
    }
}

/*
 * Runs the game-over response, which here only flags the current night for destruction.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class GameOverFeature : Feature
    {
        public GameOverFeature(CoreContext coreContext, CommandContext commandContext)
        {
            Add(new FlagDestroyNightOnGameOverSystem(coreContext));
        }
    }
}

/*
 * Groups the game-over reaction and the lose-night run counter; each is driven by its own command
 * type.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class GameOverFeature : Feature
    {
        public GameOverFeature(CommandContext commandContext, CoreContext coreContext)
        {
            Add(new SetGameOverOnGameOverResponseCommandSystem(commandContext, coreContext));
            Add(new IncreasePlayerRunOnLoseNightCommandSystem(commandContext, coreContext));
        }
    }
}

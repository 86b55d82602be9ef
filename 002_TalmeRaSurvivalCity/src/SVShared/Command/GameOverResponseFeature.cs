/*
 * Groups the two reactions to a game-over response: adding its experience to the player, then
 * storing its figures as game-over statistics.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class GameOverResponseFeature : Feature
    {
        public GameOverResponseFeature(CommandContext commandContext, CoreContext coreContext, StatisticsContext statisticsContext)
        {
            Add(new AddGameOverExperienceToPlayerSystem(commandContext, coreContext));
            Add(new SetGameOverStatisticsOnGameOverResponseSystem(commandContext, statisticsContext));
        }
    }
}

/*
 * Bundles the game-over systems. Restart-night and lose-night actions become commands, and a
 * restart also flags the kill-goal info and night statistics UI entities for destruction.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class GameOverFeature : Feature
    {
        public GameOverFeature(ActionContext actionContext, CommandContext commandContext, UIContext uiContext)
        {
            Add(new RestartNightActionSystem(actionContext, commandContext));
            Add(new LoseNightActionSystem(actionContext, commandContext));

            Add(new DestroyKillGoalInfoOnRestartNightActionSystem(actionContext, uiContext));
            Add(new FlagNightStatisticsWithDestroyOnRestartNightActionSystem(actionContext, uiContext));
        }
    }
}

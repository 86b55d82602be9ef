/*
 * Runs the reward system before the level-up system, so within one pass the reward check sees the
 * experience before the level-up subtracts the threshold.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class PlayerLevelFeature : Feature
    {
        public PlayerLevelFeature(
            CoreContext coreContext,
            MetaContext metaContext,
            CommandContext commandContext
        )
        {
            Add(new AddPendingPlayerLevelRewardOnLevelUpSystem(coreContext, metaContext));
            Add(new LevelUpPlayerOnEnoughExperienceGainedSystem(coreContext, metaContext, commandContext));
        }
    }
}

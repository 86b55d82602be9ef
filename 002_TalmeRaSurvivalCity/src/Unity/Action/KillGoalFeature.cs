/*
 * Groups the kill-goal window systems in this order: reward collection, chest level increment,
 * window close. Because collection runs first, a collect and an increment in the same frame
 * collect at the level held before the increment.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class KillGoalFeature : Feature
    {
        public KillGoalFeature(ActionContext actionContext, CommandContext commandContext, MetaContext metaContext, UIContext uiContext,
            IBalanceValueDataService balanceValueDataService, IRewardBagBalanceValuesService rewardBagBalanceValuesService, IKillGoalService killGoalService)
        {
            Add(new CollectKillGoalRewardActionSystem(actionContext, commandContext, metaContext, uiContext,
                balanceValueDataService, rewardBagBalanceValuesService, killGoalService));
            Add(new IncrementKillGoalChestLevelActionSystem(actionContext, uiContext));
            Add(new CloseKillGoalProgressWindowActionSystem(actionContext, uiContext));
        }
    }
}

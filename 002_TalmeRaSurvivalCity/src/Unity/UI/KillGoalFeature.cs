/*
 * Wires up the kill-goal UI systems. Two fill in the goal and info values from kill-goal response
 * commands. Four work out the next goal, the gold reward, the gold increase and the next-level
 * flag each time the chest level changes. The last destroys the info entity when day begins.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;

    public class KillGoalFeature : Feature {
        public KillGoalFeature(UIContext uiContext, CommandContext commandContext, CoreContext coreContext,
            MetaContext metaContext, IKillGoalService killGoalService) {
            Add(new SetKillGoalValuesOnKillGoalResponseCommandSystem(commandContext, uiContext, metaContext,
                killGoalService));
            Add(new SetKillGoalInfoValuesOnKillGoalResponseCommandSystem(commandContext, uiContext, metaContext,
                killGoalService));

            Add(new SetNextKillGoalOnKillGoalChestLevelChangedSystem(uiContext, metaContext, killGoalService));
            Add(new SetKillGoalGoldRewardOnKillGoalChestLevelChangedSystem(uiContext, metaContext, killGoalService));
            Add(new SetKillGoalGoldIncreaseOnKillGoalChestLevelChangedSystem(uiContext, metaContext, killGoalService));
            Add(new SetKillGoalHasNextLootLevelOnKillGoalChestLevelChangedSystem(uiContext, metaContext,
                killGoalService));
            Add(new FlagDestroyKillGoalInfoOnDaySystem(coreContext, uiContext));
        }
    }
}

/*
 * Fills the kill-goal window UI entity from each KillGoalResponseCommand, using the same
 * calculation as the info panel. When a command entity joins the group, the window flag is set,
 * which creates the unique window entity if none exists. The response is then turned into progress
 * within the previous level, kills gained this night, the previous chest level, and whether the
 * chest level rose.
 */
using Entitas;

using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SetKillGoalValuesOnKillGoalResponseCommandSystem : IInitializeSystem, ITearDownSystem
    {
        readonly UIContext uiContext;
        readonly MetaContext metaContext;      
        readonly IKillGoalService killGoalService;

        readonly IGroup<CommandEntity> group;

        public SetKillGoalValuesOnKillGoalResponseCommandSystem(
            CommandContext commandContext, UIContext uiContext, MetaContext metaContext, 
            IKillGoalService killGoalService)
        {
            this.uiContext = uiContext;            
            this.metaContext = metaContext; 
            this.killGoalService = killGoalService;

            group = commandContext.GetGroup(CommandMatcher.KillGoalResponseCommand);
        }

        public void Initialize()
        {
            group.OnEntityAdded += Group_OnEntityAdded;
        }

        public void TearDown()
        {
            group.OnEntityAdded -= Group_OnEntityAdded;
        }

        private void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var _component = component as KillGoalResponseCommandComponent;

            // Setting the flag first guarantees that killGoalWindowEntity returns an entity.
            uiContext.isKillGoalWindow = true;

            UIEntity uiEntity = uiContext.killGoalWindowEntity;

            var killGoalResponse = _component.killGoalResponse;

            // This subtracts the running total tied to the level below the previous one. For
            // example, if that total is 30 and previousTotalKilledUnits is 42, the window starts
            // at 12; if newTotalKilledUnits is 55, then 13 kills belong to this night.
            int previousMaxKillCount = killGoalService.GetTotalRequiredKillsForLevelUp (metaContext, killGoalResponse.previousLootLevel-1);

            // These are Adds, not Replaces, so the window entity must lack these components when a
            // response arrives, or Entitas throws.
            uiEntity.AddKillGoalInitialKillCount(killGoalResponse.previousTotalKilledUnits - previousMaxKillCount);
            uiEntity.AddEnemiesKilledDuringNight(killGoalResponse.newTotalKilledUnits - killGoalResponse.previousTotalKilledUnits);
            uiEntity.AddKillGoalChestLevel(killGoalResponse.previousLootLevel);
            // The next-level flag is set only when newLootLevel is strictly greater than
            // previousLootLevel.
            uiEntity.isKillGoalReachedNextLevel = killGoalResponse.newLootLevel > killGoalResponse.previousLootLevel;
        }
    }
}

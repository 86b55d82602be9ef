/*
 * Fills the kill-goal info UI entity from each KillGoalResponseCommand. When a command entity
 * joins the group, the handler turns the response into four values: the kill count reached inside
 * the previous level, the kills gained this night, the previous chest level, and whether a new
 * level was reached. Adding KillGoalChestLevel then triggers the system that computes the next
 * kill goal.
 */
using Entitas;

using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SetKillGoalInfoValuesOnKillGoalResponseCommandSystem : IInitializeSystem, ITearDownSystem
    {
        readonly UIContext uiContext;
        readonly MetaContext metaContext;      
        readonly IKillGoalService killGoalService;

        readonly IGroup<CommandEntity> group;

        public SetKillGoalInfoValuesOnKillGoalResponseCommandSystem(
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

            // Setting the unique flag creates the KillGoalInfo entity if none exists, so the
            // lookup below finds it.
            uiContext.isKillGoalInfo = true;

            UIEntity uiEntity = uiContext.killGoalInfoEntity;

            var killGoalResponse = _component.killGoalResponse;

            // Kill counts arrive as running totals, so the total returned for the level below the
            // previous one is subtracted to give progress inside the level. For example, with a
            // previous level of 3, a value of 30 returned for level 2, and 42 previous kills, the
            // initial count is 12; a new total of 55 then gives 13 enemies this night.
            int previousMaxKillCount = killGoalService.GetTotalRequiredKillsForLevelUp (metaContext, killGoalResponse.previousLootLevel-1);

            // Add is used rather than Replace, so the entity must not already carry these
            // components when a response arrives, or Entitas throws.
            uiEntity.AddKillGoalInitialKillCount(killGoalResponse.previousTotalKilledUnits - previousMaxKillCount);
            uiEntity.AddEnemiesKilledDuringNight(killGoalResponse.newTotalKilledUnits - killGoalResponse.previousTotalKilledUnits);
            uiEntity.AddKillGoalChestLevel(killGoalResponse.previousLootLevel);
            uiEntity.isKillGoalReachedNextLevel = killGoalResponse.newLootLevel > killGoalResponse.previousLootLevel;


        }
    }
}

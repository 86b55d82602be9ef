/*
 * Raises the kill-goal chest level by one per active increment action and writes the new value to
 * both the kill-goal window and the kill-goal info UI entities, keeping the two in step.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class IncrementKillGoalChestLevelActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;

        public IncrementKillGoalChestLevelActionSystem(ActionContext actionContext, UIContext uiContext) : base(
            actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.IncrementKillGoalChestLevelAction,
                ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive &&
                   entity.isIncrementKillGoalChestLevelAction &&
                   uiContext.isKillGoalWindow &&
                   uiContext.killGoalWindowEntity.hasKillGoalChestLevel;
        }

        protected override void Execute(System.Collections.Generic.List<ActionEntity> entities)
        {
            foreach (var action in entities)
            {
                // The level is read again from the window on each iteration, so several actions in
                // one batch stack: starting at 3, two increment actions leave both entities at 5.
                // No upper limit is checked here; the reward system validates the level with the
                // kill-goal service before using it.
                var chestLevel = uiContext.killGoalWindowEntity.killGoalChestLevel.value + 1;

                uiContext.killGoalWindowEntity.ReplaceKillGoalChestLevel(chestLevel);
                uiContext.killGoalInfoEntity.ReplaceKillGoalChestLevel(chestLevel);
            }
        }
    }
}

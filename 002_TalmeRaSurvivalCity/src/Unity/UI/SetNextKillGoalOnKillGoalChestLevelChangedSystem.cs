/*
 * Keeps each UI entity's NextKillGoal in step with its KillGoalChestLevel. Whenever the chest
 * level is added or replaced, the system looks up the kills required to leave that level, counted
 * relative to the start of the level, and stores that number. It uses Replace, so repeated level
 * changes overwrite the previous goal.
 */
using System.Collections.Generic;
using Entitas;

using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SetNextKillGoalOnKillGoalChestLevelChangedSystem : ReactiveSystem<UIEntity>
    {        
        readonly MetaContext metaContext;      
        readonly IKillGoalService killGoalService;

        public SetNextKillGoalOnKillGoalChestLevelChangedSystem(
            UIContext uiContext, MetaContext metaContext, 
            IKillGoalService killGoalService) : base(uiContext)
        {
            this.metaContext = metaContext; 
            this.killGoalService = killGoalService;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) 
        {
            return context.CreateCollector(UIMatcher.KillGoalChestLevel);
        }

        protected override bool Filter(UIEntity entity) 
        {         
            // Skips entities whose chest level was removed before this system ran.
            return entity.hasKillGoalChestLevel;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                int currentChestLevel = entity.killGoalChestLevel.value;
                // The relative count is used here, unlike the totals subtracted when kill-goal
                // responses are applied.
                int relativeMaxKillCount = killGoalService.GetRelativeRequiredKillsForLevelUp(metaContext, currentChestLevel);

                entity.ReplaceNextKillGoal(relativeMaxKillCount);
            }
        }
    }
}

/*
 * Turns an active finish-mission action into a finish-mission command that carries the action's
 * mission id and game time. It also marks the UI's finish-mission info as in process, so later
 * actions are ignored while that flag stays set.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class FinishMissionActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly CommandContext commandContext;
        private readonly UIContext uiContext;

        public FinishMissionActionSystem(ActionContext actionContext, CommandContext commandContext, UIContext uiContext) : base(actionContext)
        {
            this.commandContext = commandContext;
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.FinishMissionAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // Both the presence of the info and its in-process flag are checked, so an action that
            // arrives while the flag is set is dropped.
            return entity.isActive && entity.hasFinishMissionAction && uiContext.hasFinishMissionInfo && !uiContext.finishMissionInfoEntity.isInProcessForFinishMission;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Example: mission 3 finished at game time 120 yields one command holding those
                // two values, and this flag then blocks further actions.
                uiContext.finishMissionInfoEntity.isInProcessForFinishMission = true;

                commandContext.CreateEntity()
                    .AddFinishMissionCommand(entity.finishMissionAction.missionId, entity.finishMissionAction.gameTime);
            }
        }
    }
}

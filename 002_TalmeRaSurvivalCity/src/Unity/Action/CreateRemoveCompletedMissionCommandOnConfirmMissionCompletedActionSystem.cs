/*
 * For each confirmed mission-completed action, creates a command to remove that completed mission,
 * identified by the mission id the action carries.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class CreateRemoveCompletedMissionCommandOnConfirmMissionCompletedActionSystem : ReactiveSystem<ActionEntity> {
        private CommandContext commandContext;

        public CreateRemoveCompletedMissionCommandOnConfirmMissionCompletedActionSystem(ActionContext actionContext, CommandContext commandContext)
            : base(actionContext) {
            this.commandContext = commandContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmMissionCompletedAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity) {
            // Uses hasConfirmMissionCompletedAction because the component holds the mission id
            // read in Execute.
            return entity.isActive && entity.hasConfirmMissionCompletedAction;
        }

        protected override void Execute(List<ActionEntity> entities) {
            // Unlike the UI flag system, this loops, so two confirmations in one batch give two
            // commands.
            foreach (var e in entities) {
                commandContext.CreateEntity().AddRemoveCompletedMissionCommand(e.confirmMissionCompletedAction.missionId);
            }
        }
    }
}

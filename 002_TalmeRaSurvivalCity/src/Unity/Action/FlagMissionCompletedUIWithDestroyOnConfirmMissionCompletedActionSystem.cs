/*
 * On a confirmed mission-completed action, flags the entity carrying the MissionCompletedUI flag
 * for destruction, provided that entity exists.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class FlagMissionCompletedUIWithDestroyOnConfirmMissionCompletedActionSystem : ReactiveSystem<ActionEntity> {
        private readonly UIContext uiContext;

        public FlagMissionCompletedUIWithDestroyOnConfirmMissionCompletedActionSystem(ActionContext actionContext, UIContext uiContext)
            : base(actionContext) {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmMissionCompletedAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity) {
            // isMissionCompletedUI guards the dereference of missionCompletedUIEntity in Execute;
            // without the UI the action still yields its remove command in the sibling system.
            return entity.isActive && entity.hasConfirmMissionCompletedAction && uiContext.isMissionCompletedUI;
        }

        protected override void Execute(List<ActionEntity> entities) {
            uiContext.missionCompletedUIEntity.isDestroy = true;
        }
    }
}

/*
 * Reacts to an active AssignNewSurvivorAction by opening an assign-survivor session. It queues a
 * new AssignSurvivorAction entity and creates one UI entity that holds both the selection bounds
 * and the building, activity type and remaining time. The confirm system later reads those values
 * back.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class AddAssignSurvivorInfosOnAssignNewSurvivorActionSystem : ReactiveSystem<ActionEntity>
    {
        private ActionContext actionContext;
        private UIContext uiContext;

        public AddAssignSurvivorInfosOnAssignNewSurvivorActionSystem(ActionContext actionContext,
            UIContext uiContext) : base(actionContext)
        {
            this.actionContext = actionContext;
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.AssignNewSurvivorAction,
                ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // The last condition stops a second info entity from being created while one already
            // exists.
            return entity.isActive && entity.hasAssignNewSurvivorAction
                                   && uiContext.hasAssignSurvivorInfo == false;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            var survivorId = actionContext.CreateEntity();
            survivorId.isAssignSurvivorAction = true;

            var ui = uiContext.CreateEntity();

            // Both bounds are 1, so the confirm system accepts exactly one assigned survivor,
            // whichever argument is the minimum and whichever the maximum.
            ui.AddAssignSurvivorInfo(1, 1);

            // Replace lets every action in the batch write to the one UI entity, so the last
            // action's values remain. Remaining time is stored as seconds.
            foreach (var actionEntity in entities)
            {
                ui.ReplaceAssignNewSurvivorInfo(actionEntity.assignNewSurvivorAction.buildingEntityId,
                    actionEntity.assignNewSurvivorAction.type,
                    actionEntity.assignNewSurvivorAction.remainingGameTime.TotalSeconds);
            }
        }
    }
}

/*
 * Turns active finish-gather-resource actions into finish-gather-resource commands stamped with
 * the current game time.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class FinishGatherResourceOnFinishGatherResourceActionSystem : ReactiveSystem<ActionEntity>
    {
        private CommandContext commandContext;
        private CoreContext coreContext;

        public FinishGatherResourceOnFinishGatherResourceActionSystem(ActionContext actionContext, CommandContext commandContext, CoreContext coreContext) : base(actionContext)
        {
            this.commandContext = commandContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.FinishGatherResourceAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasFinishGatherResourceAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var action in entities)
            {
                var coreEntity = coreContext.GetEntityWithId(action.finishGatherResourceAction.coreEntityId);
                // No command is created when the core entity is gone or marked dead, so those
                // finish actions are dropped. The collectable-resource info system in the same
                // feature handles the same action but checks only for a missing entity, not for
                // isDead.
                if (coreEntity != null && !coreEntity.isDead)
                {
                    // The command reuses the action's core entity id as given, rather than an id
                    // read from the entity's components.
                    commandContext.CreateEntity().AddFinishGatherResourceCommand(
                        action.finishGatherResourceAction.coreEntityId,
                        coreContext.gameTime.value,
                        false);
                }
            }
        }
    }
}

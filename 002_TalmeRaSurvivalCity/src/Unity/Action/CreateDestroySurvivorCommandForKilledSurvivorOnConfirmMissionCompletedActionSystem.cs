/*
 * Turns a confirmed mission completion into destroy commands for the survivors who died on it. The
 * action lists core entity ids. Each id is looked up in the core context, and for each survivor
 * flagged as killed on the mission a new command entity is created. That command carries the
 * survivor's own survivor id rather than the entity id.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateDestroySurvivorCommandForKilledSurvivorOnConfirmMissionCompletedActionSystem : ReactiveSystem<ActionEntity>
    {
        CoreContext coreContext;
        CommandContext commandContext;

        public CreateDestroySurvivorCommandForKilledSurvivorOnConfirmMissionCompletedActionSystem(ActionContext actionContext, CoreContext coreContext, CommandContext commandContext) : base(actionContext)
        {
            this.coreContext = coreContext;
            this.commandContext = commandContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmMissionCompletedAction, ActionMatcher.Active));
        }

        /// <summary>
        /// Re-checked at execute time because a collected action may have lost Active or its
        /// component since it was collected.
        /// </summary>
        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasConfirmMissionCompletedAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var action in entities)
            {
                foreach (var survivorEntityId in action.confirmMissionCompletedAction.survivorEntityIds)
                {
                    var survivor = coreContext.GetEntityWithId(survivorEntityId);
                    // Survivors without the killed flag are skipped, so they get no command.
                    if (survivor.isKilledOnMission)
                    {
                        var commandEntity = commandContext.CreateEntity();
                        commandEntity.AddDestroySurvivorCommand(survivor.survivor.survivorId);
                    }
                }
            }
        }
    }
}

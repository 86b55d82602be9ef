/*
 * Turns active finish-building-upgrade actions into FinishBuildingUpgradeCommand entities. This
 * only happens after checking, in the core context, that the target building really has a finished
 * upgrade.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateCommandOnFinishBuildingUpgradeActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly CommandContext commandContext;
        private readonly CoreContext coreContext;

        public CreateCommandOnFinishBuildingUpgradeActionSystem(ActionContext actionContext,
            CommandContext commandContext, CoreContext coreContext) : base(actionContext)
        {
            this.commandContext = commandContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.FinishBuildingUpgradeAction,
                ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasFinishBuildingUpgradeAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The id comes from the action. If no core entity has that id, the action is
                // skipped without making a command.
                CoreEntity building =
                    coreContext.GetEntityWithId(entity.finishBuildingUpgradeAction.entityId);
                if (building != null)
                {
                    // All three components must be present. A building whose upgrade is not
                    // flagged finished, or that has no upgrade, makes no command.
                    if (building.hasBuilding && building.isUpgradeFinished &&
                        building.hasUpgrade)
                    {
                        var cancelCommand = commandContext.CreateEntity();
                        // The building id and finish time are copied from the action, so the
                        // command carries the time recorded when the action was made, not the
                        // current game time.
                        cancelCommand.AddFinishBuildingUpgradeCommand(entity.finishBuildingUpgradeAction.entityId, entity.finishBuildingUpgradeAction.upgradeFinishTime, false);
                    }
                }
            }
        }
    }
}

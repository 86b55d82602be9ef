/*
 * Validates the survivor assignment when the player confirms gathering, then either starts
 * gathering or cancels it. On confirm, it compares the number of UI entities carrying
 * assigned-survivor info with the unique assign-survivor info's minimum and maximum. Out of range,
 * it raises a cancel-gather action; in range, it sends a start-gather command and flags the
 * gather-resources info for destruction.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class StartGatherResourcesOnConfirmSystem : ReactiveSystem<ActionEntity>
    {
        private ActionContext actionContext;
        private UIContext uiContext;
        private CommandContext commandContext;
        private CoreContext coreContext;

        private IGroup<UIEntity> assignedSurvivorGroup;

        public StartGatherResourcesOnConfirmSystem(ActionContext actionContext, UIContext uiContext, CommandContext commandContext, CoreContext coreContext) : base(actionContext)
        {
            this.actionContext = actionContext;
            this.uiContext = uiContext;
            this.commandContext = commandContext;
            this.coreContext = coreContext;

            // The group is built once here and kept current by the context, so Execute reads the
            // live set of assigned survivors.
            this.assignedSurvivorGroup = this.uiContext.GetGroup(UIMatcher.AssignedSurvivorInfo);
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmAssignSurvivorAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isConfirmAssignSurvivorAction && uiContext.hasGatherResourcesInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            var assignedSurvivors = assignedSurvivorGroup.GetEntities();

            // Example: with a minimum and a maximum of 1, zero or two assigned survivors cancel,
            // while exactly one starts gathering. The cancel path returns early and leaves the
            // info entity in place.
            if (assignedSurvivors.Length > uiContext.assignSurvivorInfo.maxAmount ||
                assignedSurvivors.Length < uiContext.assignSurvivorInfo.minAmount)
            {
                actionContext.CreateEntity().isCancelGatherResourcesAction = true;
                return;
            }
            else
            {
                // Only the first assigned survivor's id goes into the command.
                commandContext.CreateEntity().AddStartGatherResourceCommand(
                        assignedSurvivors[0].assignedSurvivorInfo.survivorId,
                        uiContext.gatherResourcesInfo.buildingId,
                        coreContext.gameTime.value);
            }

            uiContext.gatherResourcesInfoEntity.isDestroy = true;
        }
    }
}

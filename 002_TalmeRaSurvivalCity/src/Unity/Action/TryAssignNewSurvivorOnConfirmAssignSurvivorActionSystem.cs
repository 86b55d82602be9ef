/*
 * On an active confirm action, checks the survivors chosen in the UI against the session bounds.
 * If the count is out of range, it queues a cancel action. Otherwise it issues commands that
 * assign the first chosen survivor to the building named in the open session. There are two
 * commands: one specific to the activity type and one general AssignNewSurvivorCommand. The
 * session info entity is then flagged for destruction.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class TryAssignNewSurvivorOnConfirmAssignSurvivorActionSystem : ReactiveSystem<ActionEntity>
    {
        private ActionContext actionContext;
        private CoreContext coreContext;
        private CommandContext commandContext;
        private readonly IGroup<UIEntity> assignedSurvivorGroup;
        private UIContext uiContext;

        public TryAssignNewSurvivorOnConfirmAssignSurvivorActionSystem(ActionContext actionContext,
            UIContext uiContext, CoreContext coreContext, CommandContext commandContext) : base(actionContext)
        {
            this.actionContext = actionContext;
            this.uiContext = uiContext;
            this.coreContext = coreContext;
            this.commandContext = commandContext;

            // This group holds every UI entity with AssignedSurvivorInfo, meaning the survivors
            // currently chosen in the assign screen.
            assignedSurvivorGroup = uiContext.GetGroup(UIMatcher.AssignedSurvivorInfo);
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmAssignSurvivorAction,
                ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // The session info must exist, because Execute reads assignNewSurvivorInfo and
            // assignSurvivorInfo from the same UI entity.
            return entity.isActive && entity.isConfirmAssignSurvivorAction &&
                   uiContext.hasAssignNewSurvivorInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            var assignedSurvivors = assignedSurvivorGroup.GetEntities();
            // With the bounds of 1 and 1 set when the session opens, zero or two chosen survivors
            // fail this check and only exactly one passes.
            if (assignedSurvivors.Length > uiContext.assignSurvivorInfo.maxAmount ||
                assignedSurvivors.Length < uiContext.assignSurvivorInfo.minAmount)
            {
                // The cancel is queued as a normal action rather than handled here, so the info
                // entity is left in place and is flagged later by the cancel handlers.
                var cancelAssign = actionContext.CreateEntity();
                cancelAssign.isCancelAssignSurvivorAction = true;
                return;
            }
            
            var info = uiContext.assignNewSurvivorInfo;
            var entity = coreContext.GetEntityWithId(info.buildingEntityId);

            // This stays Empty if the type matches none of the three cases. In that case no
            // type-specific command is created, and the general command below carries Empty.
            BuildingId buildingId = BuildingId.Empty;
            
            // The building id is taken from a different component for each activity: construction
            // uses the construction component, while upgrade and gather use the building
            // component. Each case creates its own command with the first survivor and the current
            // game time.
            switch (info.type)
            {
                case PausableActivityType.Construction:
                    buildingId = entity.construction.buildingId;
                    commandContext.CreateEntity().AddAssignNewSurvivorToConstructionCommand(buildingId,
                        assignedSurvivors[0].assignedSurvivorInfo.survivorId, coreContext.gameTime.value);
                    break;
                case PausableActivityType.Upgrade:
                    buildingId = entity.building.buildingId;
                    commandContext.CreateEntity().AddAssignNewSurvivorToUpgradeCommand(buildingId,
                        assignedSurvivors[0].assignedSurvivorInfo.survivorId, coreContext.gameTime.value);
                    break;
                case PausableActivityType.GatherResource:
                    buildingId = entity.building.buildingId;
                    commandContext.CreateEntity().AddAssignNewSurvivorToGatherResourceCommand(buildingId,
                        assignedSurvivors[0].assignedSurvivorInfo.survivorId, coreContext.gameTime.value);
                    break;
            }
            
            
            // The general command is issued for every type, after the specific one, using the same
            // building id, survivor and time.
            commandContext.CreateEntity().AddAssignNewSurvivorCommand(buildingId, assignedSurvivors[0].assignedSurvivorInfo.survivorId, coreContext.gameTime.value, info.type);
            // Flagging the info entity closes the session, which allows a new assign action to
            // open another one.
            uiContext.assignNewSurvivorInfoEntity.isDestroy = true;
        }
    }
}

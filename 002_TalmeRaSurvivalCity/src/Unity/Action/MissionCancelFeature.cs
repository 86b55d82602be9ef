/*
 * Handles the mission-cancel dialog. A cancel request on a core survivor that is on a mission
 * creates a UI info naming that survivor and mission. Confirming the cancel creates a
 * remove-completed-mission command and a cancel-mission command, then fills empty
 * assigned-survivor UI slots with the mission's survivors. Both confirming and dismissing mark the
 * cancel info and the cancel UI for destruction. All work here is done by creating command
 * entities and editing UI entities; core state is not changed.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class AddCancelMissionInfosOnCancelMissionActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly CoreContext coreContext;
        readonly UIContext uIContext;

        public AddCancelMissionInfosOnCancelMissionActionSystem(ActionContext actionContext, CoreContext coreContext, UIContext uIContext) : base(actionContext)
        {
            this.coreContext = coreContext;
            this.uIContext = uIContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.CancelMissionAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasCancelMissionAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var action in entities)
            {
                // The action carries a core entity id; the survivor id stored in the info comes
                // from that entity's survivor component.
                var entity = coreContext.GetEntityWithId(action.cancelMissionAction.coreEntityId);
                if (!entity.hasOnMission) continue;
                var mission = entity.onMission.missionId;
                var cancelMissionInfo = uIContext.CreateEntity();
                cancelMissionInfo.AddCancelMissionInfo(entity.survivor.survivorId, mission);
            }
        }
    }

    /// <summary>
    /// Runs after both command systems in the feature. Nothing in this feature acts on those
    /// commands, so the survivors still carry OnMission when this system reads them.
    /// </summary>
    public class ChangeAssignedSurvivorInfoOnConfirmCancelMissionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uIContext;
        readonly CoreContext coreContext;

        public ChangeAssignedSurvivorInfoOnConfirmCancelMissionSystem(ActionContext actionContext, UIContext uIContext, CoreContext coreContext) : base(actionContext)
        {
            this.uIContext = uIContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmMissionCancelAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasConfirmMissionCancelAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var action in entities)
            {
                // All core entities currently on the confirmed mission, found through the
                // OnMission index by mission id.
                var missionEntities = coreContext.GetEntitiesWithOnMission(action.confirmMissionCancelAction.missionId);
                foreach (var missionEntity in missionEntities)
                {
                    // Queried again for each survivor, so a slot filled for the previous survivor
                    // no longer matches SurvivorId.Empty and the next survivor gets a different
                    // slot.
                    var survivorInfoEntities = uIContext.GetEntitiesWithAssignedSurvivorInfo(SurvivorId.Empty);
                    foreach (var survivorInfoEntity in survivorInfoEntities)
                    {
                        survivorInfoEntity.ReplaceAssignedSurvivorInfo(missionEntity.survivor.survivorId);
                        // Only the first empty slot is filled per survivor; if there are more
                        // survivors than empty slots, the extra survivors get none.
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Creates one cancel-mission command per confirm action, carrying the mission id and the
    /// cancel game time taken from the action.
    /// </summary>
    public class CreateCancelMissionCommandOnConfirmCancelMissionSystem : ReactiveSystem<ActionEntity>
    {
        readonly CommandContext commandContext;

        public CreateCancelMissionCommandOnConfirmCancelMissionSystem(ActionContext actionContext, CommandContext commandContext) 
            : base(actionContext)
        {
            this.commandContext = commandContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmMissionCancelAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasConfirmMissionCancelAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var action in entities)
            {
                var entity = commandContext.CreateEntity();
                entity.AddCancelMissionCommand(action.confirmMissionCancelAction.missionId, action.confirmMissionCancelAction.cancelMissionGameTime);
            }
        }
    }

    /// <summary>
    /// Creates one remove-completed-mission command per confirm action for the same mission id. It
    /// is added to the feature before the cancel-mission command system, so its command entity is
    /// created first.
    /// </summary>
    public class CreateRemoveCompletedMissionCommandOnConfirmCancelMissionActionSystem : ReactiveSystem<ActionEntity>
    {
        CommandContext commandContext;

        public CreateRemoveCompletedMissionCommandOnConfirmCancelMissionActionSystem(ActionContext actionContext, CommandContext commandContext) : base(actionContext)
        {
            this.commandContext = commandContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmMissionCancelAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasConfirmMissionCancelAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var action in entities)
            {
                var commandEntity = commandContext.CreateEntity();
                commandEntity.AddRemoveCompletedMissionCommand(action.confirmMissionCancelAction.missionId);
            }
        }
    }

    /// <summary>
    /// Marks the unique cancel-mission info entity for destruction with isDestroy; the entity is
    /// not removed here.
    /// </summary>
    public class FlagCancelMissionInfoWithDestroySystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uIContext;

        public FlagCancelMissionInfoWithDestroySystem(ActionContext actionContext, UIContext uIContext) : base(actionContext)
        {
            this.uIContext = uIContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            // AllOf(Active) combined with AnyOf the two actions, so either dismissing or
            // confirming the dialog qualifies.
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.Active).AnyOf(ActionMatcher.CancelMissionCancelAction, ActionMatcher.ConfirmMissionCancelAction));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // Acts only while the unique cancel-mission info exists; otherwise the action is
            // ignored.
            return entity.isActive && uIContext.hasCancelMissionInfo && (entity.isCancelMissionCancelAction || entity.hasConfirmMissionCancelAction);
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // The collected list is not iterated: one flag is set however many actions were
            // collected.
            uIContext.cancelMissionInfoEntity.isDestroy = true;
        }
    }

    public class FlagCancelMissionUIWithDestroySystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uIContext;

        public FlagCancelMissionUIWithDestroySystem(ActionContext actionContext, UIContext uIContext) : base(actionContext)
        {
            this.uIContext = uIContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.Active).AnyOf(ActionMatcher.CancelMissionCancelAction, ActionMatcher.ConfirmMissionCancelAction));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // Same trigger as the info system, but this one requires the unique cancel-mission UI
            // flag instead.
            return uIContext.isCancelMissionUI && entity.isActive && (entity.isCancelMissionCancelAction || entity.hasConfirmMissionCancelAction);
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            uIContext.cancelMissionUIEntity.isDestroy = true;
        }

    }
    
    /// <summary>
    /// The destroy flags are set by the last two systems, so the info and UI are still present
    /// while the confirm systems run in the same execute.
    /// </summary>
    public class MissionCancelFeature : Feature
    {
        public MissionCancelFeature(ActionContext actionContext, CoreContext coreContext, UIContext uIContext, CommandContext commandContext)
        {
            Add(new AddCancelMissionInfosOnCancelMissionActionSystem(actionContext, coreContext, uIContext));
            Add(new CreateRemoveCompletedMissionCommandOnConfirmCancelMissionActionSystem(actionContext, commandContext));
            Add(new CreateCancelMissionCommandOnConfirmCancelMissionSystem(actionContext, commandContext));
            Add(new ChangeAssignedSurvivorInfoOnConfirmCancelMissionSystem(actionContext, uIContext, coreContext));
            Add(new FlagCancelMissionInfoWithDestroySystem(actionContext, uIContext));
            Add(new FlagCancelMissionUIWithDestroySystem(actionContext, uIContext));
        }
    }
}

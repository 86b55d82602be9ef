/*
 * While the remove-survivor action is active, handles a survivor dragged off an assignable and
 * dropped onto a survivor in a panel spot. The panel survivor takes the assignable's place. The
 * dragged survivor goes into the target spot if no spot shows it yet. A
 * SwapSurvivorToBeRemovedCommand is then queued, and drag and drop are matched by touch id.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SwapToBeRemovedSurvivorOnDropOnPanelSystem : ReactiveSystem<UIEntity>
    {
        private readonly UIContext uiContext;
        private readonly CommandContext commandContext;
        private readonly CoreContext coreContext;
        /// <summary>
        /// Records for drags that began on an assignable; each holds the touch id, the survivor id
        /// and the assignable's entity id.
        /// </summary>
        private readonly IGroup<UIEntity> assignedSurvivorBeingDraggedInfoGroup;

        public SwapToBeRemovedSurvivorOnDropOnPanelSystem(UIContext uiContext, CoreContext coreContext, CommandContext commandContext) : base(uiContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
            this.commandContext = commandContext;
            assignedSurvivorBeingDraggedInfoGroup = uiContext.GetGroup(UIMatcher.AssignedSurvivorBeingDraggedInfo);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.SurvivorDroppedOnPanelInfo);
        }

        protected override bool Filter(UIEntity entity)
        {
            // isAssignable is set by TryFlagSurvivorDroppedOnPanelAsAssignableSystem when the
            // target survivor exists and is not on a mission. The flag must already be set when
            // this system executes, or the drop is filtered out.
            return entity.hasSurvivorDroppedOnPanelInfo && entity.isAssignable &&
                   uiContext.isRemoveSurvivorFromVillageAction;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                UIEntity assignedEntity = null;
                foreach (var assignedSurvivorBeingDraggedEntity in assignedSurvivorBeingDraggedInfoGroup.GetEntities())
                {
                    // The touch id pairs this drop with the drag that produced it.
                    if (assignedSurvivorBeingDraggedEntity.assignedSurvivorBeingDraggedInfo.touchId ==
                        entity.survivorDroppedOnPanelInfo.touchId)
                    {
                        assignedEntity = assignedSurvivorBeingDraggedEntity;
                        break;
                    }
                }

                // A drop with no drag-from-assignable on the same touch is left to other systems.
                if (assignedEntity != null)
                {
                    
                    var assignedSurvivor = coreContext.GetEntityWithSurvivor(assignedEntity.assignedSurvivorBeingDraggedInfo.survivorId);
                    var droppedSurvivor = coreContext.GetEntityWithSurvivor(entity.survivorDroppedOnPanelInfo.survivorId);
                    var toSurvivorPanelEntity = uiContext.GetEntityWithSurvivorPanelSpot(entity.survivorDroppedOnPanelInfo.toSurvivorPanelSpotId);
                    
                    var fromAssignableEntity = uiContext.GetEntityWithId(assignedEntity.assignedSurvivorBeingDraggedInfo.assignableEntityId);
                    var survivorPanelEntity = uiContext.GetEntityWithSurvivorInPanelSpot(assignedEntity.assignedSurvivorBeingDraggedInfo.survivorId);
                    // The dragged survivor is placed in the target spot only if no spot already
                    // shows it, which avoids showing it twice.
                    if (survivorPanelEntity == null)
                    {
                        toSurvivorPanelEntity.ReplaceSurvivorInPanelSpot(assignedEntity
                            .assignedSurvivorBeingDraggedInfo.survivorId);
                    }

                    // The assignable now holds the survivor that was in the panel spot.
                    fromAssignableEntity.ReplaceAssignedSurvivorInfo(entity.survivorDroppedOnPanelInfo.survivorId);
                    
                    // Same argument order as the other swap system: first the survivor coming off
                    // the assignable, then the one taking its place, both as core entity ids.
                    commandContext.CreateEntity().AddSwapSurvivorToBeRemovedCommand(assignedSurvivor.id.value,
                        droppedSurvivor.id.value);
                }
            }
        }
    }
}

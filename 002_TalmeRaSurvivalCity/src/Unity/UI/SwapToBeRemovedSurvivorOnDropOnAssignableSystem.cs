/*
 * While the remove-survivor action is active, handles a survivor dragged out of a panel spot and
 * dropped onto an assignable that holds a survivor. The dragged survivor takes the assignable's
 * place. The displaced survivor goes into the source spot if no spot shows it yet. A
 * SwapSurvivorToBeRemovedCommand with both survivors' core ids is then queued, and the drop is
 * matched to its drag by touch id.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SwapToBeRemovedSurvivorOnDropOnAssignableSystem : ReactiveSystem<UIEntity>
    {
        private readonly UIContext uiContext;
        private readonly CoreContext coreContext;
        private readonly CommandContext commandContext;
        /// <summary>
        /// A live group of current drags, read at execute time to find the drag behind each drop.
        /// </summary>
        private readonly IGroup<UIEntity> beingDraggedInfoGroup;

        public SwapToBeRemovedSurvivorOnDropOnAssignableSystem(UIContext uiContext, CoreContext coreContext, CommandContext commandContext) : base(uiContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
            this.commandContext = commandContext;
            beingDraggedInfoGroup = uiContext.GetGroup(UIMatcher.SurvivorBeingDraggedInfo);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.SurvivorDroppedOnAssignableInfo);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasSurvivorDroppedOnAssignableInfo && uiContext.isRemoveSurvivorFromVillageAction;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                UIEntity droppedEntity = null;
                foreach (var beingDraggedEntity in beingDraggedInfoGroup.GetEntities())
                {
                    // The touch id pairs a drop with its own drag, so drags on other touches are
                    // not mixed in.
                    if (beingDraggedEntity.survivorBeingDraggedInfo.touchId ==
                        entity.survivorDroppedOnAssignableInfo.touchId)
                    {
                        droppedEntity = beingDraggedEntity;
                        break;
                    }
                }

                // Only drags marked assignable by
                // TryFlagSurvivorBeingDraggedInfoAsAssignableSystem (the survivor exists and is
                // not on a mission) that started from a panel spot are handled. Any other drop is
                // left alone.
                if (droppedEntity != null && droppedEntity.isAssignable && droppedEntity.hasSurvivorDraggedFromPanelInfo)
                {
                    var droppedSurvivor = coreContext.GetEntityWithSurvivor(droppedEntity.survivorBeingDraggedInfo.survivorId);
                    var assignedSurvivor = coreContext.GetEntityWithSurvivor(entity.survivorDroppedOnAssignableInfo.assignedSurvivorId);

                    // If the assignable's survivor id matches no core survivor, nothing is swapped
                    // and the next drop is handled.
                    if (assignedSurvivor == null)
                    {
                        continue;
                    }
                    var fromSurvivorPanelEntity = uiContext.GetEntityWithSurvivorPanelSpot(droppedEntity.survivorDraggedFromPanelInfo.fromSurvivorPanelSpotId);
                    var toSurvivorPanelEntity = uiContext.GetEntityWithId(entity.survivorDroppedOnAssignableInfo.assignableEntityId);

                    var survivorPanelEntity = uiContext.GetEntityWithSurvivorInPanelSpot(entity.survivorDroppedOnAssignableInfo.assignedSurvivorId);
                    // The source spot is filled only when the displaced survivor is not already
                    // shown in a spot, so this path does not show it in two spots.
                    if (survivorPanelEntity == null)
                    {
                        fromSurvivorPanelEntity.ReplaceSurvivorInPanelSpot(entity.survivorDroppedOnAssignableInfo
                            .assignedSurvivorId);
                    }

                    // The assignable now holds the dragged survivor.
                    toSurvivorPanelEntity.ReplaceAssignedSurvivorInfo(droppedEntity.survivorBeingDraggedInfo.survivorId);
                    
                    // The command carries core entity ids, not survivor ids. The first is the
                    // survivor leaving the assignable and the second is the one placed on it.
                    commandContext.CreateEntity().AddSwapSurvivorToBeRemovedCommand(assignedSurvivor.id.value,
                        droppedSurvivor.id.value);
                }
            }
        }
    }
}

/*
 * While the remove-survivor-from-village action is active, puts a survivor back on its assignable
 * when it was dragged off and dropped somewhere other than a panel spot. It finds the
 * AssignedSurvivorBeingDraggedInfo for the dropped survivor and writes that survivor id back onto
 * the assignable entity the record names.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class KeepSurvivorAssignedWhenNotDroppedInAPanelSpotSystem : ReactiveSystem<UIEntity>
    {
        private readonly UIContext uiContext;

        public KeepSurvivorAssignedWhenNotDroppedInAPanelSpotSystem(UIContext uiContext) : base(uiContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.SurvivorDroppedAction);
        }

        protected override bool Filter(UIEntity entity)
        {
            // Outside the remove-survivor action, drops are not handled here.
            return entity.hasSurvivorDroppedAction && uiContext.isRemoveSurvivorFromVillageAction;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Any SurvivorDroppedOnPanelInfo entity means the drop landed on a panel spot,
                // which the swap systems handle. The return ends the whole batch, not just this
                // entity.
                var isSurvivorBeingDroppedInAPanelSpot = uiContext.GetEntities(UIMatcher.SurvivorDroppedOnPanelInfo).Length > 0;
                if (isSurvivorBeingDroppedInAPanelSpot)
                {
                    return;
                }
                
                var assignedEntity = uiContext.GetEntityWithAssignedSurvivorBeingDraggedInfo(entity.survivorDroppedAction.survivorId);
                // A drop with no matching drag-from-assignable record leaves the assignables
                // unchanged.
                if (assignedEntity != null)
                {
                    var assignableEntity = uiContext.GetEntityWithId(assignedEntity.assignedSurvivorBeingDraggedInfo.assignableEntityId);
                    // Replace adds the AssignedSurvivorInfo component, or overwrites it if
                    // present.
                    assignableEntity.ReplaceAssignedSurvivorInfo(assignedEntity.assignedSurvivorBeingDraggedInfo.survivorId);
                }
            }
        }
    }
}

/*
 * Marks a drag entity as assignable when the dragged survivor exists in the core context and has
 * no OnMission component. Later drop systems use this flag to decide which drags may change an
 * assignment.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TryFlagSurvivorBeingDraggedInfoAsAssignableSystem : ReactiveSystem<UIEntity>
    {
        private readonly CoreContext coreContext;
        
        public TryFlagSurvivorBeingDraggedInfoAsAssignableSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // Fires when the drag info is added or replaced, so the check reruns for each new
            // drag.
            return context.CreateCollector(UIMatcher.SurvivorBeingDraggedInfo);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasSurvivorBeingDraggedInfo;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                var coreEntity = coreContext.GetEntityWithSurvivor(entity.survivorBeingDraggedInfo.survivorId);
                // A survivor missing from the core context or on a mission leaves the flag unset.
                // Nothing here clears a flag that was set earlier.
                if (coreEntity != null && !coreEntity.hasOnMission)
                {
                    entity.isAssignable = true;
                }
            }
        }
    }
}

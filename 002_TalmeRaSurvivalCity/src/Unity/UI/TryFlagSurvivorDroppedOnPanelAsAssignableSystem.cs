/*
 * Marks a drop-on-panel entity as assignable when the survivor in the target spot exists in the
 * core context and has no OnMission component. SwapToBeRemovedSurvivorOnDropOnPanelSystem only
 * handles drops that carry this flag.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TryFlagSurvivorDroppedOnPanelAsAssignableSystem : ReactiveSystem<UIEntity>
    {
        private readonly CoreContext coreContext;
        
        public TryFlagSurvivorDroppedOnPanelAsAssignableSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // Runs once per drop event, since each drop info is collected when added.
            return context.CreateCollector(UIMatcher.SurvivorDroppedOnPanelInfo);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasSurvivorDroppedOnPanelInfo;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                var coreEntity = coreContext.GetEntityWithSurvivor(entity.survivorDroppedOnPanelInfo.survivorId);
                // A missing or on-mission survivor leaves the flag unset, so that drop cannot
                // start a remove swap.
                if (coreEntity !=null && !coreEntity.hasOnMission)
                {
                    entity.isAssignable = true;
                }
            }
        }
    }
}

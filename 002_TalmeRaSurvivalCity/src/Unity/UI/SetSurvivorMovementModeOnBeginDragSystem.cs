/*
 * Switches the UI into survivor movement mode when a survivor drag begins, unless a window is open
 * or the mode is already on.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SetSurvivorMovementModeOnBeginDragSystem : ReactiveSystem<UIEntity>
    {
        private readonly UIContext context;
        
        public SetSurvivorMovementModeOnBeginDragSystem(UIContext uiContext) : base(uiContext)
        {
            this.context = uiContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.SurvivorBeingDraggedInfo);
        }

        protected override bool Filter(UIEntity entity)
        {
            // While a window is open, a drag does not enter movement mode.
            return entity.hasSurvivorBeingDraggedInfo && !context.isWindowOpen && !context.isInSurvivorMovementMode;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            // One assignment covers the whole batch, because the flag lives on the context's
            // unique entity, not on each dragged entity.
            context.isInSurvivorMovementMode = true;
        }
    }
}

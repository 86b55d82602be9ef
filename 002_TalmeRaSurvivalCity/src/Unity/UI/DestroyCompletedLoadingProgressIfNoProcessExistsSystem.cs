/*
 * Flags a loading progress for destruction when it is marked done while no loading process exists
 * in the UI context.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DestroyCompletedLoadingProgressIfNoProcessExistsSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;

        public DestroyCompletedLoadingProgressIfNoProcessExistsSystem(UIContext uiContext)
            : base(uiContext)
        {
            this.uiContext = uiContext;
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.LoadingProgressDone);
        }
    
        protected override bool Filter(UIEntity entity)
        {
            // While a process is present, the done progress is kept. It is flagged later, together
            // with the other done progresses, by the system that reacts to the process being
            // removed.
            return entity.isLoadingProgressDone && !uiContext.hasLoadingProcess;
        }
    
        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                e.isDestroy = true;
            }
        }
    }
}

/*
 * When a loading process loses its LoadingProcess component, every entity marked
 * LoadingProgressDone is flagged for destruction. These are the done progresses that were kept
 * while a process existed.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DestroyCompletedLoadingProgressesOnLoadingProcessRemovedSystem : ReactiveSystem<UIEntity>
    {
        private IGroup<UIEntity> completedLoadingProgressGroup;

        public DestroyCompletedLoadingProgressesOnLoadingProcessRemovedSystem(UIContext uiContext)
            : base(uiContext)
        {
            this.completedLoadingProgressGroup = uiContext.GetGroup(UIMatcher.LoadingProgressDone);
        }
    
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.LoadingProcess.Removed());
        }
    
        protected override bool Filter(UIEntity entity)
        {
            // In Entitas, replacing LoadingProcess also reaches a Removed collector, and the
            // entity still has the component at that point. This check keeps a replaced process
            // from wiping the done progresses.
            return !entity.hasLoadingProcess;
        }
    
        protected override void Execute(List<UIEntity> entities)
        {
            // just ignore given entities... we must destroy all loading progresses anyways.
            var progresses = completedLoadingProgressGroup.GetEntities();
            foreach (var e in progresses)
            {
                e.isDestroy = true;
            }
        }
    }
}

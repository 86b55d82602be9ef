/*
 * Recomputes the single loading process's progress as the mean of all LoadingProgress values
 * whenever a LoadingProgress component is added or removed in the UI context.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class UpdateLoadingProcessForUpdatedLoadingProgressSystem : ReactiveSystem<UIEntity>
    {
        private IGroup<UIEntity> loadingProcesses;
        private UIContext uiContext;

        public UpdateLoadingProcessForUpdatedLoadingProgressSystem(UIContext uiContext)
            : base(uiContext)
        {
            this.uiContext = uiContext;
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.LoadingProgress.AddedOrRemoved());
        }
    
        protected override bool Filter(UIEntity entity)
        {
            // Only checks that a loading process exists; Execute ignores the collected entities
            // and rebuilds the value from every progress entity.
            return uiContext.hasLoadingProcess;
        }
    
        protected override void Execute(List<UIEntity> entities)
        {
            var loadingProcess = uiContext.loadingProcessEntity;
            var progresses = uiContext.GetEntities(UIMatcher.LoadingProgress);

            if (progresses.Length == 0)
            {
                // With no progress entities, the process counts as fully loaded at 1.
                loadingProcess.ReplaceLoadingProcessProgress(1);
                return;
            }
            
            var totalProgress = 0f;

            foreach (var progress in progresses) {
                totalProgress += progress.loadingProgress.progress;
            }

            // For example, progresses of 0.5 and 1.0 sum to 1.5, and dividing by 2 gives 0.75.
            totalProgress /= progresses.Length;
            
            loadingProcess.ReplaceLoadingProcessProgress(totalProgress);
        }
    }
}

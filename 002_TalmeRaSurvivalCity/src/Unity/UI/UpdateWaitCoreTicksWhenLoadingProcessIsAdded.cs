/*
 * Applies the countdown rule when a loading process appears. This covers the case where loading
 * progresses changed earlier, while the other loading-progress system's filter rejected them for
 * lack of a process. If every progress is already done, the countdown starts from the process's
 * tick buffer. Otherwise any existing countdown is removed.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

// Summary: When the loading-process is added,
//          we need to update the waitCoreTicks component to match the amount of core-system-ticks to match the animation.
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class UpdateWaitCoreTicksWhenLoadingProcessIsAdded : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;
        IGroup<UIEntity> unfinishedLoadingProgressGroup;

        public UpdateWaitCoreTicksWhenLoadingProcessIsAdded(UIContext uiContext)
            : base(uiContext)
        {
            this.uiContext = uiContext;
            // The same unfinished-progress group as in the added-or-removed system. Only its count
            // is used.
            this.unfinishedLoadingProgressGroup = uiContext.GetGroup(UIMatcher.LoadingProgress.NoneOf(UIMatcher.LoadingProgressDone));
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.LoadingProcess);
        }

        protected override bool Filter(UIEntity entity)
        {
            // An entity that lost its loading process again before Execute is dropped.
            return entity.hasLoadingProcess;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            // The unique loading process may have been removed after collection. Without it there
            // is no entity to update.
            if (!uiContext.hasLoadingProcess)
            {
                return;
            }

            var loadingProcessEntity = uiContext.loadingProcessEntity;
            var allLoadingProgressesAreDone = unfinishedLoadingProgressGroup.count == 0;

            if (allLoadingProgressesAreDone == true)
            {
                // Does not reset a countdown that is already running. If progresses had all
                // finished before the process existed, this is where the countdown begins.
                if (loadingProcessEntity.hasWaitCoreTicks == false)
                {
                    loadingProcessEntity.AddWaitCoreTicks(loadingProcessEntity.loadingProcess.coreTickBuffer);
                }
            }
            else
            {
                if (loadingProcessEntity.hasWaitCoreTicks == true)
                {
                    loadingProcessEntity.RemoveWaitCoreTicks();
                }
            }
        }
    }
}

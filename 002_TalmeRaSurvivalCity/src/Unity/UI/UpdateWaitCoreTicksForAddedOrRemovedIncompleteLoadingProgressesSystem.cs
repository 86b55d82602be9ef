/*
 * Keeps the loading process's tick countdown in line with unfinished loading progresses. The
 * countdown exists only while no unfinished progress remains. A progress becoming unfinished
 * removes the countdown, and the last one finishing starts it again from the process's tick
 * buffer. A companion system runs the same rule when the loading process itself appears.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

// Summary: When the loading-progress is added, or removed, and this progress is not complete,
//          we need to update the waitCoreTicks component to match the amount of core-system-ticks to match the animation.
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class UpdateWaitCoreTicksForAddedOrRemovedIncompleteLoadingProgressesSystem : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;
        IGroup<UIEntity> unfinishedLoadingProgressGroup;

        public UpdateWaitCoreTicksForAddedOrRemovedIncompleteLoadingProgressesSystem(UIContext uiContext)
            : base(uiContext)
        {
            this.uiContext = uiContext;
            // Live count of loading progresses not yet marked done. Execute reads only its size.
            this.unfinishedLoadingProgressGroup = uiContext.GetGroup(UIMatcher.LoadingProgress.NoneOf(UIMatcher.LoadingProgressDone));
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.LoadingProgress.NoneOf(UIMatcher.LoadingProgressDone).AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // The filter tests the context, not the entity. Without a loading process there is no
            // entity to hold the countdown, so nothing runs.
            return uiContext.hasLoadingProcess;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            var loadingProcessEntity = uiContext.loadingProcessEntity;
            // The decision depends on the current group size, not on which entities triggered. A
            // batch of several changes is handled once.
            var allLoadingProgressesAreDone = unfinishedLoadingProgressGroup.count == 0;

            if (allLoadingProgressesAreDone == true)
            {
                // The check stops the countdown from restarting at the buffer value if it is
                // already running. Entitas also refuses to add a component the entity already has.
                if (loadingProcessEntity.hasWaitCoreTicks == false)
                {
                    loadingProcessEntity.AddWaitCoreTicks(loadingProcessEntity.loadingProcess.coreTickBuffer);
                }
            }
            else
            {
                // Any unfinished progress cancels an ongoing countdown. It starts again from the
                // full buffer only after every progress is done.
                if (loadingProcessEntity.hasWaitCoreTicks == true)
                {
                    loadingProcessEntity.RemoveWaitCoreTicks();
                }
            }
        }
    }
}

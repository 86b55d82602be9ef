/*
 * Assembles the UI loading pipeline as one Feature. Processes get a default progress, are marked
 * completed when their core-tick wait runs out or the core pauses, and completed processes and
 * done progresses are flagged for destruction. Systems run in the order they are added, so the
 * completion systems precede DestroyCompletedLoadingProcessSystem. A process completed in one pass
 * is therefore flagged for destruction in that same pass.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class LoadingFeature : Feature
    {    
        public LoadingFeature(UIContext uiContext, CoreContext coreContext)
        {
            this.Add(new AddFullLoadingProcessProgressToLoadingProcessWithoutProgressSystem(uiContext));
            this.Add(new AddLoadingProgessCompletedToLoadingProcessIfCoreIsPauseSystem(uiContext, coreContext));
            this.Add(new AddLoadingProgessCompletedToLoadingProcessOnCoreIsPauseSystem(uiContext, coreContext));
            this.Add(new AddLoadingProcessCompletedToLoadingProcessWithWaitCoreTicksLessThanOneSystem(uiContext));
            this.Add(new DestroyCompletedLoadingProcessSystem(uiContext));
            this.Add(new DestroyCompletedLoadingProgressesOnLoadingProcessRemovedSystem(uiContext));
            this.Add(new DestroyCompletedLoadingProgressIfNoProcessExistsSystem(uiContext));
            this.Add(new UpdateLoadingProcessForUpdatedLoadingProgressSystem(uiContext));
            this.Add(new UpdateWaitCoreTicksForAddedOrRemovedIncompleteLoadingProgressesSystem(uiContext));
            this.Add(new UpdateWaitCoreTicksWhenLoadingProcessIsAdded(uiContext));
            this.Add(new UpdateWaitCoreTicksWhenCoreSystemsAreTickedSystem(coreContext, uiContext));
        }
    }
}

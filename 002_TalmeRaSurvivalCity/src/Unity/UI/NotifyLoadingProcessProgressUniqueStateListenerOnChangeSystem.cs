/*
 * Reports changes of LoadingProcessProgress to every LoadingProcessProgressUniqueStateListener in
 * uiContext. Each collected entity is checked at execution time. If it still holds the component,
 * listeners get its progress value. If it no longer does, they get LoadingProcessProgressRemoved
 * with no value.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyLoadingProcessProgressUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;
        public NotifyLoadingProcessProgressUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.LoadingProcessProgress.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // No filter is applied, because removed entities must reach the removal branch below.
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (UIEntity entity in entities)
            {
                // The branch follows current state rather than the event seen. Example: progress
                // added and then removed within one frame ends here as a single removal call.
                if (entity.hasLoadingProcessProgress)
                {
                    // Listeners are fetched afresh for each collected entity. Every collected
                    // entity produces one full round of calls.
                    UIEntity[] listenerEntities = uiContext.GetGroup(UIMatcher.LoadingProcessProgressUniqueStateListener).GetEntities();
                    foreach (UIEntity listenerEntity in listenerEntities)
                    {
                        // This check skips a listener that lost its component during an earlier
                        // callback.
                        if (listenerEntity.hasLoadingProcessProgressUniqueStateListener)
                        {
                            listenerEntity.loadingProcessProgressUniqueStateListener.listener.LoadingProcessProgressChanged(entity.loadingProcessProgress.progress);
                        }
                    }
                }
                else
                {
                    // The component is gone, so there is no progress value left to pass.
                    UIEntity[] listenerEntities = uiContext.GetGroup(UIMatcher.LoadingProcessProgressUniqueStateListener).GetEntities();
                    foreach (UIEntity listenerEntity in listenerEntities)
                    {
                        // The same check applies to the removal notifications.
                        if (listenerEntity.hasLoadingProcessProgressUniqueStateListener)
                        {
                            listenerEntity.loadingProcessProgressUniqueStateListener.listener.LoadingProcessProgressRemoved();
                        }
                    }
                }
            }
        }
    }
}

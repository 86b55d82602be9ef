/*
 * Reports changes of LoadingProcess to every LoadingProcessUniqueStateListener in uiContext. Each
 * collected entity is checked at execution time. If it still holds the component, listeners get
 * its coreTickBuffer. If it no longer does, they get LoadingProcessRemoved.
 * LoadingProcessEventListenerSystem reacts to the same trigger but passes the whole target id
 * collection instead.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyLoadingProcessUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;
        public NotifyLoadingProcessUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.LoadingProcess.AddedOrRemoved());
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
                // The branch follows current state rather than the event seen. Example: a
                // component added and then removed within one frame ends here as a single removal
                // call.
                if (entity.hasLoadingProcess)
                {
                    // Listeners are fetched afresh for each collected entity. Every collected
                    // entity produces one full round of calls.
                    UIEntity[] listenerEntities = uiContext.GetGroup(UIMatcher.LoadingProcessUniqueStateListener).GetEntities();
                    foreach (UIEntity listenerEntity in listenerEntities)
                    {
                        // This check skips a listener that lost its component during an earlier
                        // callback.
                        if (listenerEntity.hasLoadingProcessUniqueStateListener)
                        {
                            listenerEntity.loadingProcessUniqueStateListener.listener.LoadingProcessChanged(entity.loadingProcess.coreTickBuffer);
                        }
                    }
                }
                else
                {
                    // The component is gone, so there is no buffer left to pass.
                    UIEntity[] listenerEntities = uiContext.GetGroup(UIMatcher.LoadingProcessUniqueStateListener).GetEntities();
                    foreach (UIEntity listenerEntity in listenerEntities)
                    {
                        // The same check applies to the removal notifications.
                        if (listenerEntity.hasLoadingProcessUniqueStateListener)
                        {
                            listenerEntity.loadingProcessUniqueStateListener.listener.LoadingProcessRemoved();
                        }
                    }
                }
            }
        }
    }
}

/*
 * Keeps UI running-state listeners in step with the core RunningState flag. The reactive system
 * reports each gain or loss of the flag to listeners indexed by the entity's id. The initialize
 * system gives newly attached listeners the current value. Both systems work over the same core
 * and UI contexts.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RunningStateStateListenerSystems : Systems
    {
        public RunningStateStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyRunningStateStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallRunningStateStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyRunningStateStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifyRunningStateStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2)
        : base(targetContext)
        {
            uiContext = uiContext2;
        }

        override protected ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.RunningState.AddedOrRemoved()); // 无论是否添加或删除组件都回调
        }

        override protected bool Filter(CoreEntity entity)
        {
            // The listener index is keyed by Id, so entities lacking it are ignored.
            return entity.hasId;
        }

        override protected void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Iterating a fresh copy keeps the loop stable if a callback changes listener
                // components; the has-check skips listeners removed during the loop.
                List<UIEntity> targets = new List<UIEntity>(uiContext.GetEntitiesWithRunningStateStateListener(entity.id.value));
                foreach (var t in targets)
                {
                    if (t.hasRunningStateStateListener)
                    {
                        // The current flag is passed, so a flag set and cleared within one frame
                        // is reported as false.
                        t.runningStateStateListener.listener.IsRunningStateChanged(entity.isRunningState);
                    }
                }
            }
        }
    }
}

/*
 * Keeps UI resource-state listeners in step with a core entity's Resource. The reactive system
 * reports a present path or a removal to the listeners registered under the entity's id. The
 * initialize system gives newly attached listeners the current path. The reactive system's
 * listeners field is a reusable buffer, refilled for each changed entity.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ResourceStateListenerSystems : Systems
    {
        public ResourceStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyResourceStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallResourceStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyResourceStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// Reused to avoid allocating a list per entity; it is cleared before each fill, so nothing
        /// carries over between entities.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyResourceStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2)
        : base(targetContext)
        {
            uiContext = uiContext2;
        }

        override protected ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Resource.AddedOrRemoved()); // 无论是否添加或删除组件都回调
        }

        override protected bool Filter(CoreEntity entity)
        {
            // Without an Id the entity has no key in the listener index, so it is skipped.
            return entity.hasId;
        }

        override protected void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The branch follows state at execution time: if Resource was added and then
                // removed in one frame, only ResourceRemoved is sent.
                if (entity.hasResource)
                {
                    listeners.Clear();
                    // Copying into the buffer keeps the loop stable if a callback changes listener
                    // components; the has-check skips listeners removed mid-loop.
                    listeners.AddRange(uiContext.GetEntitiesWithResourceStateListener(entity.id.value));
                    foreach (var t in listeners)
                    {
                        if (t.hasResourceStateListener)
                        {
                            t.resourceStateListener.listener.ResourceChanged(entity.resource.path);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithResourceStateListener(entity.id.value));
                    foreach (var t in listeners)
                    {
                        if (t.hasResourceStateListener)
                        {
                            t.resourceStateListener.listener.ResourceRemoved();
                        }
                    }
                }
            }
        }
    }
}

/*
 * Keeps UI ruin-state listeners in step with a core entity's Ruin. The reactive system sends the
 * building id and class when the Ruin is present, or a removal when it is gone, to listeners
 * registered under the entity's id. The initialize system gives newly attached listeners the
 * current values. A reused list buffers listeners.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RuinStateListenerSystems : Systems
    {
        public RuinStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyRuinStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallRuinStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyRuinStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// Buffer reused for each changed entity; it is cleared before every fill so earlier
        /// entities' listeners are never called again.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyRuinStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2)
        : base(targetContext)
        {
            uiContext = uiContext2;
        }

        override protected ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Ruin.AddedOrRemoved()); // 无论是否添加或删除组件都回调
        }

        override protected bool Filter(CoreEntity entity)
        {
            // Entities without Id have no key for the listener lookup and are filtered out.
            return entity.hasId;
        }

        override protected void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The branch uses state at execution time, so a Ruin added and removed in one
                // frame yields only RuinRemoved.
                if (entity.hasRuin)
                {
                    listeners.Clear();
                    // Iterating a copy keeps callbacks that detach listeners from disturbing the
                    // loop; the has-check skips those already detached.
                    listeners.AddRange(uiContext.GetEntitiesWithRuinStateListener(entity.id.value));
                    foreach (var t in listeners)
                    {
                        if (t.hasRuinStateListener)
                        {
                            t.ruinStateListener.listener.RuinChanged(entity.ruin.buildingId, entity.ruin.buildingClass);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithRuinStateListener(entity.id.value));
                    foreach (var t in listeners)
                    {
                        if (t.hasRuinStateListener)
                        {
                            t.ruinStateListener.listener.RuinRemoved();
                        }
                    }
                }
            }
        }
    }
}

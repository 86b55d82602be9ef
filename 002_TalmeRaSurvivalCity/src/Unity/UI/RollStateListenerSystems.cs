/*
 * Keeps UI roll-state listeners in step with a core entity's Roll. The reactive system sends the
 * walk speed multiplier when a Roll is present, or a removal when it is gone, to the listeners
 * registered under the entity's id. The initialize system covers listeners attached later. One
 * list buffer is reused for every entity.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RollStateListenerSystems : Systems
    {
        public RollStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyRollStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallRollStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyRollStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// Shared buffer reused across entities and frames; each branch clears it before filling,
        /// so stale listeners never leak into the next entity.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyRollStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2)
        : base(targetContext)
        {
            uiContext = uiContext2;
        }

        override protected ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Roll.AddedOrRemoved()); // 无论是否添加或删除组件都回调
        }

        override protected bool Filter(CoreEntity entity)
        {
            // The listener index is keyed by id, so entities without Id are ignored.
            return entity.hasId;
        }

        override protected void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Decided by the current state: a Roll added and removed within one frame yields
                // RollRemoved, and a present Roll yields its multiplier.
                if (entity.hasRoll)
                {
                    listeners.Clear(); 
                    listeners.AddRange(uiContext.GetEntitiesWithRollStateListener(entity.id.value));
                    foreach (var t in listeners)
                    {
                        if (t.hasRollStateListener)
                        {
                            t.rollStateListener.listener.RollChanged(entity.roll.walkSpeedMultiplier);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    // Copying before iterating keeps the loop unaffected if a callback removes a
                    // listener; the has-check then skips it.
                    listeners.AddRange(uiContext.GetEntitiesWithRollStateListener(entity.id.value));
                    foreach (var t in listeners)
                    {
                        if (t.hasRollStateListener)
                        {
                            t.rollStateListener.listener.RollRemoved();
                        }
                    }
                }
            }
        }
    }
}

/*
 * Passes the Wire amount of a core entity to the UI listeners registered under that entity's id.
 * One system reacts to Wire being added to or removed from an entity that has an Id, and calls
 * WireChanged or WireRemoved on each matching listener. The other sends the current amount to a
 * listener entity as soon as it joins, so a listener created after the amount was set still starts
 * with it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class WireStateListenerSystems : Systems
    {
        public WireStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyWireStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallWireStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
    
    public class NotifyWireStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyWireStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }
        
        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Wire.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Listeners are looked up by the entity's id, so entities without one are dropped.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // The branch follows whether Wire is present when this runs, not which event was
                // collected. If Wire was removed and added again in the same frame, listeners get
                // WireChanged with the present amount.
                if (e.hasWire)
                {
                    listeners.Clear();
                    // The matches are copied into the buffer before any callback runs, and each
                    // listener is checked again before its call. So a callback that removes a
                    // listener entity does not disturb the loop.
                    listeners.AddRange(uiContext.GetEntitiesWithWireStateListener(e.id.value));

                    foreach (var listener in listeners)
                    {
                        if (listener.hasWireStateListener)
                            listener.wireStateListener.listener.WireChanged(e.wire.amount);
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithWireStateListener(e.id.value));

                    foreach (var listener in listeners)
                    {
                        if (listener.hasWireStateListener)
                            listener.wireStateListener.listener.WireRemoved();
                    }
                }


            }
        }
    }
    
    public class CallWireStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallWireStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
		{
            listenerGroup = uiContext2.GetGroup(UIMatcher.WireStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }
        
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // For example, a listener for target 7 whose entity holds Wire amount 12 receives
            // WireChanged(12) at once; if there is no entity 7, or it has no Wire, nothing is
            // sent.
            var targetEntity = coreContext.GetEntityWithId(listener.wireStateListener.targetEntityId);
            
            if (targetEntity == null)
                return;

            if (targetEntity.hasWire)
            {
                listener.wireStateListener.listener.WireChanged(targetEntity.wire.amount);
            }
        }
    }
}

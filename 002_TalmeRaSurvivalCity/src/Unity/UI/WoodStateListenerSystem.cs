/*
 * Passes the Wood amount of a core entity to the UI listeners registered under that entity's id.
 * One system reacts to Wood being added to or removed from an entity that has an Id, and calls
 * WoodChanged or WoodRemoved on each matching listener. The other sends the current amount to a
 * listener entity when it joins, so a listener created after the amount was set still starts with
 * it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class WoodStateListenerSystems : Systems
    {
        public WoodStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyWoodStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallWoodStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
    
    public class NotifyWoodStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyWoodStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }
        
        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Wood.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Matching listeners are found through the entity's id, so an entity without one
            // cannot be routed and is skipped.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // The choice depends on whether Wood is present at execution time, not on which
                // event was collected. A removal followed by a re-add in the same frame reaches
                // listeners as WoodChanged with the new amount.
                if (e.hasWood)
                {
                    listeners.Clear();
                    // The listener set is copied into the reused buffer before any callback, and
                    // each entry is rechecked, so a callback that destroys a listener neither
                    // breaks the loop nor reaches a listener that has lost its component.
                    listeners.AddRange(uiContext.GetEntitiesWithWoodStateListener(e.id.value));

                    foreach (var listener in listeners)
                    {
                        if (listener.hasWoodStateListener)
                            listener.woodStateListener.listener.WoodChanged(e.wood.amount);
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithWoodStateListener(e.id.value));

                    foreach (var listener in listeners)
                    {
                        if (listener.hasWoodStateListener)
                            listener.woodStateListener.listener.WoodRemoved();
                    }
                }


            }
        }
    }
    
    public class CallWoodStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallWoodStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
		{
            listenerGroup = uiContext2.GetGroup(UIMatcher.WoodStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }
        
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // For example, a listener for target 3 whose entity holds Wood amount 40 receives
            // WoodChanged(40) right away; if the entity is missing or has no Wood, no call is
            // made.
            var targetEntity = coreContext.GetEntityWithId(listener.woodStateListener.targetEntityId);
            
            if (targetEntity == null)
                return;

            if (targetEntity.hasWood)
            {
                listener.woodStateListener.listener.WoodChanged(targetEntity.wood.amount);
            }
        }
    }
}

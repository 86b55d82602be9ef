/*
 * Notifies listener objects when the ConsumableUI component of the UI entity they target by id is
 * added or removed, passing its target field or signalling removal. The reactive system finds
 * listener entities through the target's id. The initialize system gives each newly added listener
 * the target's current value if the target already has the component. The composite class
 * registers both, reading targets from the first context and listeners from the second.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConsumableUIStateListenerSystems : Systems
    {
        public ConsumableUIStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyConsumableUIStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallConsumableUIStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }

    public class NotifyConsumableUIStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;
        private List<UIEntity> listeners = new List<UIEntity>();

        public NotifyConsumableUIStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.ConsumableUI.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Only targets with an Id are handled, since listeners are indexed by that id. A
            // target without an Id at Execute time notifies no one.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The branch is chosen from the component's presence when Execute runs, so a
                // removal followed by a re-add before Execute is reported as a change.
                if (entity.hasConsumableUI)
                {
                    listeners.Clear();
                    // The listener set is copied into the reused list before any callback runs, so
                    // callbacks that alter listener components cannot disturb the iteration.
                    // Listeners that lost their component meanwhile are skipped by the has-check.
                    listeners.AddRange(uiContext.GetEntitiesWithConsumableUIStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasConsumableUIStateListener)
                            listenerEntity.consumableUIStateListener.listener.ConsumableUIChanged(entity.consumableUI.target);
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithConsumableUIStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasConsumableUIStateListener)
                            listenerEntity.consumableUIStateListener.listener.ConsumableUIRemoved();
                    }
                }
            }
        }
    }

    public class CallConsumableUIStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;

        public CallConsumableUIStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.ConsumableUIStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // When no entity has the target id, or the target lacks ConsumableUI, the new listener
            // gets no initial call; it is notified only when the reactive system later sees the
            // component added.
            var targetEntity = uIContext.GetEntityWithId(listener.consumableUIStateListener.targetEntityId);
            if (targetEntity != null && targetEntity.hasConsumableUI)
            {
                listener.consumableUIStateListener.listener.ConsumableUIChanged(targetEntity.consumableUI.target);
            }
        }
    }
}

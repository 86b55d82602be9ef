/*
 * Delivers the ConfirmPurchaseMercenaryInfos of a target UI entity to the listener objects
 * registered for that target's id. When the component is added or removed, the reactive system
 * looks up the listeners by id and sends mercenaryUiEntityId, mercenaryMetaEntityId, costs and
 * level, or a Removed call. When a listener entity appears, the initialize system pushes the
 * target's current infos to it if the target has them. The composite class wires both systems with
 * the same pair of contexts.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConfirmPurchaseMercenaryInfosStateListenerSystems : Systems
    {
        public ConfirmPurchaseMercenaryInfosStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyConfirmPurchaseMercenaryInfosStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallConfirmPurchaseMercenaryInfosStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }

    public class NotifyConfirmPurchaseMercenaryInfosStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;
        private List<UIEntity> listeners = new List<UIEntity>();

        /// <summary>
        /// The base class watches targetContext for component changes; listener lookups use
        /// uiContext2.
        /// </summary>
        public NotifyConfirmPurchaseMercenaryInfosStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.ConfirmPurchaseMercenaryInfos.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Example: a target with id 7 gains the component. Every listener entity indexed
                // under 7 gets Changed with the target's four fields, and listeners indexed under
                // other ids are not called. If the component is gone by the time Execute runs, the
                // same listeners get Removed instead.
                if (entity.hasConfirmPurchaseMercenaryInfos)
                {
                    listeners.Clear();
                    // The listener set is copied into the reused list before calling out, so a
                    // callback that changes listener entities does not alter the collection being
                    // iterated.
                    listeners.AddRange(uiContext.GetEntitiesWithConfirmPurchaseMercenaryInfosStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasConfirmPurchaseMercenaryInfosStateListener)
                            listenerEntity.confirmPurchaseMercenaryInfosStateListener.listener.ConfirmPurchaseMercenaryInfosChanged(entity.confirmPurchaseMercenaryInfos.mercenaryUiEntityId, entity.confirmPurchaseMercenaryInfos.mercenaryMetaEntityId, entity.confirmPurchaseMercenaryInfos.costs, entity.confirmPurchaseMercenaryInfos.level);
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithConfirmPurchaseMercenaryInfosStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasConfirmPurchaseMercenaryInfosStateListener)
                            listenerEntity.confirmPurchaseMercenaryInfosStateListener.listener.ConfirmPurchaseMercenaryInfosRemoved();
                    }
                }
            }
        }
    }

    public class CallConfirmPurchaseMercenaryInfosStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;

        public CallConfirmPurchaseMercenaryInfosStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.ConfirmPurchaseMercenaryInfosStateListener);
            // Listener entities already in the group when Initialize runs do not receive this
            // push; only later additions raise OnEntityAdded.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        /// <summary>
        /// This method matches the group's added-event signature; group, index and component are
        /// unused. The listener component is read without a has-check because the event fires when
        /// it enters the group.
        /// </summary>
        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var targetEntity = uIContext.GetEntityWithId(listener.confirmPurchaseMercenaryInfosStateListener.targetEntityId);
            if (targetEntity != null && targetEntity.hasConfirmPurchaseMercenaryInfos)
            {
                listener.confirmPurchaseMercenaryInfosStateListener.listener.ConfirmPurchaseMercenaryInfosChanged(targetEntity.confirmPurchaseMercenaryInfos.mercenaryUiEntityId, targetEntity.confirmPurchaseMercenaryInfos.mercenaryMetaEntityId, targetEntity.confirmPurchaseMercenaryInfos.costs, targetEntity.confirmPurchaseMercenaryInfos.level);
            }
        }
    }
}

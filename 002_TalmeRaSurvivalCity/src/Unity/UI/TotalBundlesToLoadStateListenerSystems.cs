/*
 * Relays per-entity bundle-load totals to listener objects that name a target entity id. The
 * notify system reacts when TotalBundlesToLoad is added or removed on entities with an Id. It
 * calls only the listeners targeting that id, sending the value and total size, or a removed call.
 * The initialize system looks up a newly added listener's target and sends the current totals if
 * the target has them.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TotalBundlesToLoadStateListenerSystems : Systems 
    {
        public TotalBundlesToLoadStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyTotalBundlesToLoadStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallTotalBundlesToLoadStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
	
    public class NotifyTotalBundlesToLoadStateListenerOnChangeSystem: ReactiveSystem<UIEntity>
    {
        UIContext uiContext;

        /// <summary>
        /// Reused buffer for the listener lookup, cleared before each fill so listeners of an
        /// earlier entity never get this entity's call. Copying first also keeps the loop stable if
        /// callbacks change listener membership.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyTotalBundlesToLoadStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2): base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(
                UIMatcher.TotalBundlesToLoad.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Listeners are matched by the target's id value, so an entity without an Id has no
            // one to notify and is dropped.
            return entity.hasId;
        }

        protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
        {
            foreach (UIEntity entity in entities)
            {
            // Example: the entity with id 7 gains totals with value 3. Every listener whose target
            // id is 7 gets a changed call with 3 and the total size, and listeners targeting other
            // ids are untouched.
            if(entity.hasTotalBundlesToLoad)
            {
                this.listeners.Clear();
                this.listeners.AddRange(uiContext.GetEntitiesWithTotalBundlesToLoadStateListener(entity.id.value));
                foreach(UIEntity listenerEntity in listeners)
                {
                    if(listenerEntity.hasTotalBundlesToLoadStateListener)
                    {
                        listenerEntity.totalBundlesToLoadStateListener.listener.TotalBundlesToLoadChanged(entity.totalBundlesToLoad.value, entity.totalBundlesToLoad.totalSize);
                    }
                }
            }
            else
            {
                this.listeners.Clear();
                this.listeners.AddRange(uiContext.GetEntitiesWithTotalBundlesToLoadStateListener(entity.id.value));
                foreach(UIEntity listenerEntity in listeners)
                {
                    if(listenerEntity.hasTotalBundlesToLoadStateListener)
                    {
                        listenerEntity.totalBundlesToLoadStateListener.listener.TotalBundlesToLoadRemoved();
                    }
                }
            }
            }
        }
    }
    
    public class CallTotalBundlesToLoadStateListenerInitializeSystem: IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallTotalBundlesToLoadStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2
                .GetGroup(UIMatcher.TotalBundlesToLoadStateListener);
            // Listener entities that existed before this subscription are not given the current
            // totals.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> @group, UIEntity listener, int index, IComponent component)
        {
            // A target id with no matching entity, or a target without totals, produces no call at
            // all, not even a removed call.
            UIEntity entity = uIContext.GetEntityWithId(listener.totalBundlesToLoadStateListener.targetEntityId);
            if(entity == null)
            {
                return;
            }
            if(entity.hasTotalBundlesToLoad)
            {
                listener.totalBundlesToLoadStateListener.listener.TotalBundlesToLoadChanged(entity.totalBundlesToLoad.value, entity.totalBundlesToLoad.totalSize);
            }
        }
    }
}

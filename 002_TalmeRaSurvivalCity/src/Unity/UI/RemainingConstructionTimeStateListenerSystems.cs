/*
 * Feeds a core entity's RemainingConstructionTime to the UI listeners registered for that entity's
 * id. The reactive system forwards either the current value or a removal notice after each batch
 * of changes. The initialize-time system primes each listener added after Initialize with the
 * value already present. Both systems match a core entity to its listeners by its Id value.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class RemainingConstructionTimeStateListenerSystems : Systems {
        public RemainingConstructionTimeStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
            Add(new NotifyRemainingConstructionTimeStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallRemainingConstructionTimeStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyRemainingConstructionTimeStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyRemainingConstructionTimeStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            // Replacing the value counts as well, because the group raises removed then added for
            // it; the collector keeps each entity once per batch.
            return context.CreateCollector(CoreMatcher.RemainingConstructionTime.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            // Entities without an Id cannot be matched to listeners, so they are dropped before
            // Execute.
            return entity.hasId;
        }

        /// <summary>
        /// The current state decides the call. If the time is replaced with 30 and then 29 between
        /// runs, listeners get one RemainingConstructionTimeChanged(29). If the component is gone
        /// when this runs, they get RemainingConstructionTimeRemoved, even if it was added earlier
        /// in the same batch.
        /// </summary>
        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                if (entity.hasRemainingConstructionTime) {
                    listeners.Clear();
                    // The lookup is copied into the reused list so callbacks may remove listeners
                    // safely mid-loop; the has-check skips those already stripped.
                    listeners.AddRange(uiContext.GetEntitiesWithRemainingConstructionTimeStateListener(entity.id.value));
                
                    foreach (var listener in listeners) {
                        if(listener.hasRemainingConstructionTimeStateListener)
                            listener.remainingConstructionTimeStateListener.listener.RemainingConstructionTimeChanged(entity.remainingConstructionTime.value);
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithRemainingConstructionTimeStateListener(entity.id.value));

                    foreach (var listener in listeners) {
                        if(listener.hasRemainingConstructionTimeStateListener)
                            listener.remainingConstructionTimeStateListener.listener.RemainingConstructionTimeRemoved();
                    }
                }
            }
        }
    }

    public class CallRemainingConstructionTimeStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;

        public CallRemainingConstructionTimeStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        #region IInitializeSystem implementation

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.RemainingConstructionTimeStateListener);
            // Only additions after this point are seen, so listeners created before Initialize are
            // never primed.
            listenerGroup.OnEntityAdded += Execute;
        }

        #endregion

        #region ITearDown implementation

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        #endregion
        
        IContext<UIEntity> uiContext2;

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // A missing target or a target without the component yields no call at all, not a
            // Removed.
            var owner = coreContext.GetEntityWithId(listener.remainingConstructionTimeStateListener.targetEntityId);
			
            if (owner != null && owner.hasRemainingConstructionTime) {
                listener.remainingConstructionTimeStateListener.listener.RemainingConstructionTimeChanged(owner.remainingConstructionTime.value);
            }
        }
    }
}

/*
 * Reports a core entity's Purchasable flag to the UI listeners registered for its id. A reactive
 * system sends the flag's current state whenever it is set or cleared. An initialize-time system
 * tells a newly registered listener true if its target is already purchasable. Core entities
 * without an Id are skipped, because listeners are found by id.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class PurchasableStateListenerSystems : Systems {
        public PurchasableStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
            Add(new NotifyPurchasableStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallPurchasableStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyPurchasableStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;

        public NotifyPurchasableStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            // Setting or clearing the flag both collect the entity; one set and cleared again
            // before execution is still collected and reports its final state, false.
            return context.CreateCollector(CoreMatcher.Purchasable.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                // Unlike the sibling systems, a fresh copy of the matching listeners is made for
                // each entity. The copy keeps the loop valid if a callback changes the set, and
                // the has-check skips listeners stripped during the loop.
                var listeners = new List<UIEntity>(
                    uiContext.GetEntitiesWithPurchasableStateListener(entity.id.value));
                
                foreach (var listener in listeners) {
                    // One call covers both directions, since isPurchasable is read now rather than
                    // taken from the event.
                    if(listener.hasPurchasableStateListener)
                        listener.purchasableStateListener.listener.IsPurchasableChanged(entity.isPurchasable);
                }
            }
        }
    }

    public class CallPurchasableStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;

        public CallPurchasableStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        #region IInitializeSystem implementation

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.PurchasableStateListener);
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
            var owner = coreContext.GetEntityWithId(listener.purchasableStateListener.targetEntityId);
			
            // Only true is pushed at registration. A listener whose target is absent or not
            // purchasable gets no call until the flag is next set.
            if (owner != null && owner.isPurchasable) {
                listener.purchasableStateListener.listener.IsPurchasableChanged(true);
            }
        }
    }
}

/*
 * Passes a core entity's RemainingUpgradeTime to the UI listeners registered for that entity's Id.
 * One system reacts to changes, sending the current value or a removal notice per collected entity
 * on each run. The other sends a listener the value its target already holds at the moment the
 * listener component is added. Core entities lacking an Id are skipped, since listeners are looked
 * up by it.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class RemainingUpgradeTimeStateListenerSystems : Systems {
        public RemainingUpgradeTimeStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
            Add(new NotifyRemainingUpgradeTimeStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallRemainingUpgradeTimeStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyRemainingUpgradeTimeStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyRemainingUpgradeTimeStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            // Replacements are included too, because groups report them as removed then added;
            // repeated changes to one entity collapse into one entry per run.
            return context.CreateCollector(CoreMatcher.RemainingUpgradeTime.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasId;
        }

        /// <summary>
        /// The branch follows the component's presence at run time. Upgrade time replaced 5, then
        /// 4, then 3 before the run yields only RemainingUpgradeTimeChanged(3). A component removed
        /// before the run yields RemainingUpgradeTimeRemoved, even if it was added in the same
        /// batch.
        /// </summary>
        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                if (entity.hasRemainingUpgradeTime) {
                    listeners.Clear();
                    // Copying into the cleared field list keeps the loop intact if a callback
                    // removes listener entities or components; the has-check skips any removed
                    // earlier in the loop.
                    listeners.AddRange(uiContext.GetEntitiesWithRemainingUpgradeTimeStateListener(entity.id.value));
                
                    foreach (var listener in listeners) {
                        if(listener.hasRemainingUpgradeTimeStateListener)
                            listener.remainingUpgradeTimeStateListener.listener.RemainingUpgradeTimeChanged(entity.remainingUpgradeTime.value);
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithRemainingUpgradeTimeStateListener(entity.id.value));

                    foreach (var listener in listeners) {
                        if(listener.hasRemainingUpgradeTimeStateListener)
                            listener.remainingUpgradeTimeStateListener.listener.RemainingUpgradeTimeRemoved();
                    }
                }
            }
        }
    }

    public class CallRemainingUpgradeTimeStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;

        public CallRemainingUpgradeTimeStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        #region IInitializeSystem implementation

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.RemainingUpgradeTimeStateListener);
            // Listeners already present when Initialize runs never trigger this handler, so they
            // receive no starting value.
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
            // A listener whose target is missing or has no upgrade time gets no call until the
            // reactive system reports one.
            var owner = coreContext.GetEntityWithId(listener.remainingUpgradeTimeStateListener.targetEntityId);
			
            if (owner != null && owner.hasRemainingUpgradeTime) {
                listener.remainingUpgradeTimeStateListener.listener.RemainingUpgradeTimeChanged(owner.remainingUpgradeTime.value);
            }
        }
    }
}

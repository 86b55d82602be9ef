/*
 * Feeds a core entity's RemainingGatherResourceTime to the UI listeners whose target id equals
 * that entity's Id. The feature has two parts. A reactive system passes on the current value, or
 * reports removal, after changes are collected. An initialize-time system gives each listener the
 * existing value as soon as its listener component is added. Core entities without an Id are
 * ignored throughout.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class RemainingGatherResourceTimeStateListenerSystems : Systems {
        public RemainingGatherResourceTimeStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
            Add(new NotifyRemainingGatherResourceTimeStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallRemainingGatherResourceTimeStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyRemainingGatherResourceTimeStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyRemainingGatherResourceTimeStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            // The collector also gathers replacements, which a group signals as a removal followed
            // by an addition; several changes to one entity before a run yield a single entry.
            return context.CreateCollector(CoreMatcher.RemainingGatherResourceTime.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasId;
        }

        /// <summary>
        /// Whether the component exists at this moment picks the branch. For example, 12, then 11,
        /// then 10 set between runs sends only RemainingGatherResourceTimeChanged(10). An entity
        /// whose component was removed, even if it was briefly re-added and removed again, sends
        /// RemainingGatherResourceTimeRemoved.
        /// </summary>
        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                if (entity.hasRemainingGatherResourceTime) {
                    listeners.Clear();
                    // Results go into the field list, cleared first, so a listener that removes
                    // itself or others during its callback cannot break the enumeration; those
                    // removed are then skipped by the has-check.
                    listeners.AddRange(uiContext.GetEntitiesWithRemainingGatherResourceTimeStateListener(entity.id.value));
                
                    foreach (var listener in listeners) {
                        if(listener.hasRemainingGatherResourceTimeStateListener)
                            listener.remainingGatherResourceTimeStateListener.listener.RemainingGatherResourceTimeChanged(entity.remainingGatherResourceTime.value);
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithRemainingGatherResourceTimeStateListener(entity.id.value));

                    foreach (var listener in listeners) {
                        if(listener.hasRemainingGatherResourceTimeStateListener)
                            listener.remainingGatherResourceTimeStateListener.listener.RemainingGatherResourceTimeRemoved();
                    }
                }
            }
        }
    }

    public class CallRemainingGatherResourceTimeStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;

        public CallRemainingGatherResourceTimeStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        #region IInitializeSystem implementation

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.RemainingGatherResourceTimeStateListener);
            // Hooked to additions only, so listeners registered before Initialize receive no
            // starting value from this system.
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
            // If the target is not found or carries no gather time, the new listener is left
            // without a call until the reactive system next reports a change.
            var owner = coreContext.GetEntityWithId(listener.remainingGatherResourceTimeStateListener.targetEntityId);
			
            if (owner != null && owner.hasRemainingGatherResourceTime) {
                listener.remainingGatherResourceTimeStateListener.listener.RemainingGatherResourceTimeChanged(owner.remainingGatherResourceTime.value);
            }
        }
    }
}

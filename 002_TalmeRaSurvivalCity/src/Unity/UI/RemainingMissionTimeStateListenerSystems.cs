/*
 * Passes a core entity's RemainingMissionTime to the UI listeners keyed by that entity's Id. The
 * reactive system handles changes, sending the latest value or a removal notice on each run. The
 * initialize-time system sends a just-registered listener whatever value its target already has.
 * Listener lookup is by Id, so core entities without one are left out.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class RemainingMissionTimeStateListenerSystems : Systems {
        public RemainingMissionTimeStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
            Add(new NotifyRemainingMissionTimeStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallRemainingMissionTimeStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyRemainingMissionTimeStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyRemainingMissionTimeStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            // Value replacements also land here, as the group reports them as removed then added;
            // the collector keeps one entry per entity until the next run.
            return context.CreateCollector(CoreMatcher.RemainingMissionTime.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasId;
        }

        /// <summary>
        /// Decisions use the state seen now. Mission time replaced from 60 to 59 to 58 between runs
        /// produces one RemainingMissionTimeChanged(58). If the component is missing when this
        /// runs, the result is RemainingMissionTimeRemoved, whatever happened earlier in the batch.
        /// </summary>
        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                if (entity.hasRemainingMissionTime) {
                    listeners.Clear();
                    // The matching listeners are copied into the shared list first, so callbacks
                    // that remove listeners cannot invalidate the iteration; the has-check drops
                    // those removed meanwhile.
                    listeners.AddRange(uiContext.GetEntitiesWithRemainingMissionTimeStateListener(entity.id.value));
                
                    foreach (var listener in listeners) {
                        if(listener.hasRemainingMissionTimeStateListener)
                            listener.remainingMissionTimeStateListener.listener.RemainingMissionTimeChanged(entity.remainingMissionTime.value);
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithRemainingMissionTimeStateListener(entity.id.value));

                    foreach (var listener in listeners) {
                        if(listener.hasRemainingMissionTimeStateListener)
                            listener.remainingMissionTimeStateListener.listener.RemainingMissionTimeRemoved();
                    }
                }
            }
        }
    }

    public class CallRemainingMissionTimeStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;

        public CallRemainingMissionTimeStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        #region IInitializeSystem implementation

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.RemainingMissionTimeStateListener);
            // Because only later additions raise the event, listeners that already existed at
            // Initialize get no initial value here.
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
            // Nothing is sent when the target entity does not exist or has no mission time.
            var owner = coreContext.GetEntityWithId(listener.remainingMissionTimeStateListener.targetEntityId);
			
            if (owner != null && owner.hasRemainingMissionTime) {
                listener.remainingMissionTimeStateListener.listener.RemainingMissionTimeChanged(owner.remainingMissionTime.value);
            }
        }
    }
}

/*
 * Forwards a core entity's AdrenalineCurrent value to the UI listeners registered under that
 * entity's id. The reactive system looks up listeners by the changed entity's id and calls either
 * the changed or the removed callback. The initializer sends the current value to a listener as
 * soon as it joins the UI group, if its target exists and already holds the component. It reacts
 * only after Initialize and stops at TearDown.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class AdrenalineCurrentStateListenerSystems : Systems {
        public AdrenalineCurrentStateListenerSystems(CoreContext coreContext, UIContext uiContext) {
            Add(new NotifyAdrenalineCurrentStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallAdrenalineCurrentStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
    public class NotifyAdrenalineCurrentStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        /// <summary>
        /// Reused buffer: index results are copied here before any callback runs, so callbacks that
        /// add or remove listener components cannot disturb the loop, and no list is allocated per
        /// entity.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();
        public NotifyAdrenalineCurrentStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext) {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.AdrenalineCurrent.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            // Entities without an Id are dropped because listeners are found by id and e.id would
            // be unavailable.
            return entity.hasId;
        }

        protected override void Execute (List<CoreEntity> entities) {
            foreach (var e in entities) {
                if (e.hasAdrenalineCurrent) {
                    listeners.Clear();
                    // Lookup is by the changed entity's id. If entity 7 now holds
                    // AdrenalineCurrent 40, every listener whose target id is 7 gets
                    // AdrenalineCurrentChanged(40), and a listener targeting 8 gets nothing.
                    listeners.AddRange(uiContext.GetEntitiesWithAdrenalineCurrentStateListener(e.id.value));
                    foreach (var l in listeners)
                        if (l.hasAdrenalineCurrentStateListener)
                            l.adrenalineCurrentStateListener.listener.AdrenalineCurrentChanged(e.adrenalineCurrent.value);
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithAdrenalineCurrentStateListener(e.id.value));
                    foreach (var l in listeners)
                        if (l.hasAdrenalineCurrentStateListener)
                            l.adrenalineCurrentStateListener.listener.AdrenalineCurrentRemoved();
                }
            }
        }
    }
    public class CallAdrenalineCurrentStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext;
        public CallAdrenalineCurrentStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize() {
            listenerGroup = uiContext.GetGroup(UIMatcher.AdrenalineCurrentStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // A target id with no matching core entity gives null here; that listener then gets no
            // initial value and waits for the reactive system.
            var e = coreContext.GetEntityWithId(listener.adrenalineCurrentStateListener.targetEntityId);
            if (e != null && e.hasAdrenalineCurrent)
                listener.adrenalineCurrentStateListener.listener.AdrenalineCurrentChanged(e.adrenalineCurrent.value);
        }
    }
}

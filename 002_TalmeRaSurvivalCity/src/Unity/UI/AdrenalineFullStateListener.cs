/*
 * Pushes a core entity's AdrenalineFull flag to the UI listeners registered under that entity's
 * id. The reactive system sends true or false to each listener after the flag is added or removed.
 * The initializer, hooked to the listener group in Initialize, sends true at once to a new
 * listener whose target is already full.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class AdrenalineFullStateListenerSystems : Systems {
        public AdrenalineFullStateListenerSystems(CoreContext coreContext, UIContext uiContext) {
            Add(new NotifyAdrenalineFullStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallAdrenalineFullStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
    public class NotifyAdrenalineFullStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        public NotifyAdrenalineFullStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext) {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.AdrenalineFull.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasId;
        }

        protected override void Execute (List<CoreEntity> entities) {
            foreach (var e in entities) {
                var groupListeners = uiContext.GetEntitiesWithAdrenalineFullStateListener(e.id.value);
                // A fresh copy of the index result per entity keeps the loop independent of the
                // index while callbacks run, at the cost of one allocation per changed entity.
                var targets = new List<UIEntity>(groupListeners);
                // isAdrenalineFull is read at run time: true after the flag was added, false after
                // it was removed, both through the same callback.
                foreach (var l in targets)
                    if (l.hasAdrenalineFullStateListener)
                        l.adrenalineFullStateListener.listener.IsAdrenalineFullChanged(e.isAdrenalineFull);
            }
        }
    }
    public class CallAdrenalineFullStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext;
        public CallAdrenalineFullStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize() {
            listenerGroup = uiContext.GetGroup(UIMatcher.AdrenalineFullStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var e = coreContext.GetEntityWithId(listener.adrenalineFullStateListener.targetEntityId);
            // Only a full state is pushed. A listener whose target is not full, or whose target id
            // matches no entity, receives no initial call.
            if (e != null && e.isAdrenalineFull)
                listener.adrenalineFullStateListener.listener.IsAdrenalineFullChanged(true);
        }
    }
}

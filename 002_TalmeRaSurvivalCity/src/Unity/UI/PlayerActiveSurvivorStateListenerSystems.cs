/*
 * Passes a core entity's ActiveSurvivor player template to the UI listeners registered under that
 * entity's id. A reactive notifier reports additions with the template and removals with a
 * separate callback. An initializer, hooked to the listener group between Initialize and TearDown,
 * sends the current template to any listener that joins after its target already has a survivor.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class ActiveSurvivorStateListenerSystems : Systems {
        public ActiveSurvivorStateListenerSystems(CoreContext coreContext, UIContext uiContext) {
            Add(new NotifyActiveSurvivorStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallActiveSurvivorStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
    public class NotifyActiveSurvivorStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        /// <summary>
        /// Reused between entities; listeners are copied here so callbacks may alter listener
        /// components safely mid-loop.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();
        public NotifyActiveSurvivorStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext) {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.ActiveSurvivor.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            // Only entities with an Id can be matched to listeners, so the rest are filtered out.
            return entity.hasId;
        }

        protected override void Execute (List<CoreEntity> entities) {
            foreach (var e in entities) {
                // Entity 3 gaining ActiveSurvivor sends its playerTemplate to every listener with
                // target id 3; losing it calls ActiveSurvivorRemoved on that same set.
                if (e.hasActiveSurvivor) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithActiveSurvivorStateListener(e.id.value));
                    foreach (var l in listeners)
                        if (l.hasActiveSurvivorStateListener)
                            l.activeSurvivorStateListener.listener.ActiveSurvivorChanged(e.activeSurvivor.playerTemplate);
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithActiveSurvivorStateListener(e.id.value));
                    foreach (var l in listeners)
                        if (l.hasActiveSurvivorStateListener)
                            l.activeSurvivorStateListener.listener.ActiveSurvivorRemoved();
                }
            }
        }
    }
    /// <summary>
    /// Covers listeners created after a survivor was already set, which the notifier alone would
    /// not reach.
    /// </summary>
    public class CallActiveSurvivorStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext;
        public CallActiveSurvivorStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize() {
            listenerGroup = uiContext.GetGroup(UIMatcher.ActiveSurvivorStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var e = coreContext.GetEntityWithId(listener.activeSurvivorStateListener.targetEntityId);
            // Skipped when the target id matches no entity or the target has no survivor.
            if (e != null && e.hasActiveSurvivor)
                listener.activeSurvivorStateListener.listener.ActiveSurvivorChanged(e.activeSurvivor.playerTemplate);
        }
    }
}

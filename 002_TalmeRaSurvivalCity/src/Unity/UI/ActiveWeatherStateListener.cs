/*
 * Keeps UI listeners in step with the ActiveWeather flag, which is read both from core entities
 * and from the core context. A reactive system reports each add or removal of the flag to all
 * listeners. An initializer hooks the listener group in Initialize, so a listener that joins while
 * the weather is active is told at once; TearDown removes that hook.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class ActiveWeatherUniqueStateListenerSystems : Systems {
        public ActiveWeatherUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext) {
            Add(new NotifyActiveWeatherUniqueStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallActiveWeatherUniqueStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
    public class NotifyActiveWeatherUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        public NotifyActiveWeatherUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext) {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.ActiveWeather.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            return true;
        }

        /// <summary>
        /// The flag is read when this runs, not when it changed, and a collected entity appears
        /// only once. So a flag set and cleared in the same frame reaches each listener as a single
        /// false.
        /// </summary>
        protected override void Execute (List<CoreEntity> entities) {
            foreach (var e in entities) {
                var groupListeners = uiContext.GetGroup(UIMatcher.ActiveWeatherUniqueStateListener);
                var targets = groupListeners.GetEntities();
                // The has-check skips a listener that lost its component after the GetEntities
                // snapshot was taken, for instance during an earlier listener's callback.
                foreach (var l in targets)
                    if (l.hasActiveWeatherUniqueStateListener)
                        l.activeWeatherUniqueStateListener.listener.IsActiveWeatherChanged(e.isActiveWeather);
            }
        }
    }
    public class CallActiveWeatherUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext;
        public CallActiveWeatherUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize() {
            listenerGroup = uiContext.GetGroup(UIMatcher.ActiveWeatherUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // With the flag off no call is made, so a new listener hears nothing until the
            // reactive system reports a change.
            if (!coreContext.isActiveWeather) return;
            listener.activeWeatherUniqueStateListener.listener.IsActiveWeatherChanged(true);
        }
    }
}

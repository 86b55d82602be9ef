/*
 * Sends changes of a core entity's AdrenalineMax value to the UI listeners registered under that
 * entity's id. The Systems bundle pairs this reactive notifier with an initializer class. For each
 * collected entity with an Id, the notifier finds listeners by that id, then sends the new value
 * if the component is present or a removal call if it is absent.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class AdrenalineMaxStateListenerSystems : Systems {
        public AdrenalineMaxStateListenerSystems(CoreContext coreContext, UIContext uiContext) {
            Add(new NotifyAdrenalineMaxStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallAdrenalineMaxStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
    public class NotifyAdrenalineMaxStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        /// <summary>
        /// Shared buffer, cleared before each lookup, so callbacks iterate a copy of the index
        /// result rather than the index itself.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();
        public NotifyAdrenalineMaxStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext) {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.AdrenalineMax.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasId;
        }

        protected override void Execute (List<CoreEntity> entities) {
            foreach (var e in entities) {
                // Whether AdrenalineMax is present when this runs decides between the changed and
                // removed callbacks for entity e.
                if (e.hasAdrenalineMax) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithAdrenalineMaxStateListener(e.id.value));
                    foreach (var l in listeners)
                        if (l.hasAdrenalineMaxStateListener)
                            l.adrenalineMaxStateListener.listener.AdrenalineMaxChanged(e.adrenalineMax.value);
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithAdrenalineMaxStateListener(e.id.value));
                    foreach (var l in listeners)
                        if (l.hasAdrenalineMaxStateListener)
                            l.adrenalineMaxStateListener.listener.AdrenalineMaxRemoved();
                }
            }
        }
    }
}

/*
 * Pushes LightArea changes on core entities to the UI listeners registered for that entity's id.
 * It calls LightAreaChanged with the current shape while LightArea is present and LightAreaRemoved
 * once it is gone, and CallLightAreaStateListenerInitializeSystem covers listeners that appear
 * later.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyLightAreaStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyLightAreaStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.LightArea.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            // Needed because listeners are found by e.id.value.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var e in entities) {
                // The state at Execute time decides the call. For example, removing LightArea and
                // adding it back in one frame still sends a single LightAreaChanged with the
                // newest shape.
                if (e.hasLightArea) {
                    listeners.Clear();
                    // Copied into a reused list so that callbacks cannot alter the collection
                    // being iterated.
                    listeners.AddRange(uiContext.GetEntitiesWithLightAreaStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        // Rechecked because an earlier callback may have removed this component.
                        if (listener.hasLightAreaStateListener) {
                            listener.lightAreaStateListener.listener.LightAreaChanged(e.lightArea.shape);
                        }
                    }
                }
                else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithLightAreaStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        if (listener.hasLightAreaStateListener) {
                            listener.lightAreaStateListener.listener.LightAreaRemoved();
                        }
                    }
                }
            }
        }
    }
}

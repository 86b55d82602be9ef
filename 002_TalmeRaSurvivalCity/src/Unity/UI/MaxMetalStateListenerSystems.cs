/*
 * Keeps max-metal listeners in the UI context in step with core entities. A reactive system
 * reports MaxMetal changes and removals to the listeners registered under the core entity's id,
 * and CallMaxMetalStateListenerInitializeSystem gives newly added listeners the current amount.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class MaxMetalStateListenerSystems : Systems {
        public MaxMetalStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
                    Add(new NotifyMaxMetalStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallMaxMetalStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
    
    public class NotifyMaxMetalStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyMaxMetalStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.MaxMetal.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            // Entities without Id are filtered out, since e.id.value is the key used to find their
            // listeners.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var e in entities) {
                // The state at Execute time picks the branch. For example, MaxMetal added and then
                // removed in a single frame collects the entity once, so only MaxMetalRemoved is
                // sent.
                if (e.hasMaxMetal) {
                    listeners.Clear();
                    // The copy into the reused list protects this loop from callbacks that add or
                    // remove listener components.
                    listeners.AddRange(uiContext.GetEntitiesWithMaxMetalStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        // An earlier callback may have removed this component, so it is checked
                        // again.
                        if (listener.hasMaxMetalStateListener) {
                            listener.maxMetalStateListener.listener.MaxMetalChanged(e.maxMetal.amount);
                        }
                    }
                }
                else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithMaxMetalStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        if (listener.hasMaxMetalStateListener) {
                            listener.maxMetalStateListener.listener.MaxMetalRemoved();
                        }
                    }
                }
            }
        }
    }
}

/*
 * Keeps max-food listeners in the UI context in step with core entities. The reactive system
 * reports MaxFood changes and removals to the listeners keyed by the core entity's id, and
 * CallMaxFoodStateListenerInitializeSystem sends newly added listeners the current amount.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class MaxFoodStateListenerSystems : Systems {
        public MaxFoodStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
                    Add(new NotifyMaxFoodStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallMaxFoodStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
    
    public class NotifyMaxFoodStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyMaxFoodStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.MaxFood.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            // The id is the key for finding listeners, so entities without Id are not processed.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var e in entities) {
                // The current state decides the branch. For example, MaxFood added and removed in
                // the same frame yields one collected entity with hasMaxFood false, so only
                // MaxFoodRemoved is called.
                if (e.hasMaxFood) {
                    listeners.Clear();
                    // Copying first means callbacks that change listener components do not disturb
                    // this loop.
                    listeners.AddRange(uiContext.GetEntitiesWithMaxFoodStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        // Skips listeners whose component an earlier callback in this loop
                        // removed.
                        if (listener.hasMaxFoodStateListener) {
                            listener.maxFoodStateListener.listener.MaxFoodChanged(e.maxFood.amount);
                        }
                    }
                }
                else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithMaxFoodStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        if (listener.hasMaxFoodStateListener) {
                            listener.maxFoodStateListener.listener.MaxFoodRemoved();
                        }
                    }
                }
            }
        }
    }
}

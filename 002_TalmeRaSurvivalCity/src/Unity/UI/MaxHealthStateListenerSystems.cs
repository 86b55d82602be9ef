/*
 * Keeps max-health listeners in the UI context in step with core entities. Changes and removals of
 * MaxHealth are sent to the listeners registered for the core entity's id, and
 * CallMaxHealthStateListenerInitializeSystem gives listeners that appear later the current value.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class MaxHealthStateListenerSystems : Systems {
        public MaxHealthStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
                    Add(new NotifyMaxHealthStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallMaxHealthStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
    
    public class NotifyMaxHealthStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyMaxHealthStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.MaxHealth.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            // Required because listeners are looked up by e.id.value, so entities without Id are
            // dropped.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var e in entities) {
                // The decision uses the entity's state when Execute runs. For example, MaxHealth
                // removed and re-added in one frame sends one MaxHealthChanged with the latest
                // value and no removal.
                if (e.hasMaxHealth) {
                    listeners.Clear();
                    // The result is copied into the reused list so that callbacks changing
                    // listener components cannot modify what is being iterated.
                    listeners.AddRange(uiContext.GetEntitiesWithMaxHealthStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        // Checked again because an earlier callback may have removed this
                        // component.
                        if (listener.hasMaxHealthStateListener) {
                            listener.maxHealthStateListener.listener.MaxHealthChanged(e.maxHealth.value);
                        }
                    }
                }
                else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithMaxHealthStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        if (listener.hasMaxHealthStateListener) {
                            listener.maxHealthStateListener.listener.MaxHealthRemoved();
                        }
                    }
                }
            }
        }
    }
}

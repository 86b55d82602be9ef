/*
 * Keeps max-experience listeners in the UI context in step with core entities. A reactive system
 * sends MaxExperienceChanged or MaxExperienceRemoved to the listeners registered for a core
 * entity's id, and CallMaxExperienceStateListenerInitializeSystem, added second, gives newly added
 * listeners the value that is current at that moment.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class MaxExperienceStateListenerSystems : Systems {
        public MaxExperienceStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
                    Add(new NotifyMaxExperienceStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallMaxExperienceStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
    
    public class NotifyMaxExperienceStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyMaxExperienceStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.MaxExperience.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            // Entities without Id cannot be matched to listeners, because the lookup key is
            // e.id.value, so they are filtered out.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var e in entities) {
                // The branch depends on the state at Execute time. For example, MaxExperience
                // removed and then added back within one frame still produces a single
                // MaxExperienceChanged carrying the newest value.
                if (e.hasMaxExperience) {
                    listeners.Clear();
                    // The lookup result is copied into the reused list, so listener callbacks
                    // cannot alter the collection under iteration.
                    listeners.AddRange(uiContext.GetEntitiesWithMaxExperienceStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        // Rechecked because an earlier callback may have stripped this component.
                        if (listener.hasMaxExperienceStateListener) {
                            listener.maxExperienceStateListener.listener.MaxExperienceChanged(e.maxExperience.value);
                        }
                    }
                }
                else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithMaxExperienceStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        if (listener.hasMaxExperienceStateListener) {
                            listener.maxExperienceStateListener.listener.MaxExperienceRemoved();
                        }
                    }
                }
            }
        }
    }
}

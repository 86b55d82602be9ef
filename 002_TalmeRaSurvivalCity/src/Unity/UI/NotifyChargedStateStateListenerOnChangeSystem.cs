using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    //- For every Core entity with a chargedState
    //- attempt to find a corresponding ui entity in the ui game context.
    //- If found, notify all listeners on that entity that the value has
    //- been added or removed.

    public class NotifyChargedStateStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;

        /// <summary>
        /// This notifier allocates a new list per entity and keeps no shared buffer.
        /// </summary>
        public NotifyChargedStateStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.ChargedState.AddedOrRemoved());
        }

        /// <summary>
        /// Entities without an id cannot be matched to listeners and are skipped.
        /// </summary>
        protected override bool Filter(CoreEntity entity) {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities) {
            // Add and remove share one path: the current flag is sent, true after an add and false
            // after a removal.
            foreach (var coreEntity in entities) {
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithChargedStateStateListener(coreEntity.id.value));
                foreach (var listenerEntity in listeners) {
                    // Re-checked because an earlier callback may have removed the listener
                    // component.
                    if (listenerEntity.hasChargedStateStateListener) {
                        listenerEntity.chargedStateStateListener.listener.IsChargedStateChanged(coreEntity.isChargedState);
                    }
                }
            }
        }
    }
}

using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    //- For every Core entity with a canAffordNightRestart
    //- attempt to find a corresponding ui entity in the ui game context.
    //- If found, notify all listeners on that entity that the value has
    //- been added or removed.

    public class NotifyCanAffordNightRestartStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;

        /// <summary>
        /// Unlike the building notifiers, this one has no shared buffer and allocates a fresh list
        /// per entity.
        /// </summary>
        public NotifyCanAffordNightRestartStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.CanAffordNightRestart.AddedOrRemoved());
        }

        /// <summary>
        /// Entities without an id are skipped because listeners are looked up by id.
        /// </summary>
        protected override bool Filter(CoreEntity entity) {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities) {
            // A flag component has no value, so add and remove share one path and the current flag
            // is sent: added gives true, removed gives false.
            foreach (var coreEntity in entities) {
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithCanAffordNightRestartStateListener(coreEntity.id.value));
                foreach (var listenerEntity in listeners) {
                    // Re-checked because an earlier callback may have removed the listener
                    // component.
                    if (listenerEntity.hasCanAffordNightRestartStateListener) {
                        listenerEntity.canAffordNightRestartStateListener.listener.IsCanAffordNightRestartChanged(coreEntity.isCanAffordNightRestart);
                    }
                }
            }
        }
    }
}

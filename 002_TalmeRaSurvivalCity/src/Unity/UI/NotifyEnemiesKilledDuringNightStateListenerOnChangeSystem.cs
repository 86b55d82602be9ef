/*
 * Notifies EnemiesKilledDuringNight state listeners when that component is added to or removed
 * from an entity with an id. The collector watches the target context, while listeners live in the
 * second context and are fetched by the changed entity's id value. Present counts are forwarded,
 * and missing ones produce a removed call.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyEnemiesKilledDuringNightStateListenerOnChangeSystem
        : Entitas.ReactiveSystem<UIEntity> {

        UIContext uiContext;
        /// <summary>
        /// This buffer is reused and cleared per entity. It holds a copy of the index result so
        /// that callbacks changing listener components do not affect the loop.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyEnemiesKilledDuringNightStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.EnemiesKilledDuringNight.AddedOrRemoved());
        }

        /// <summary>
        /// Listeners are indexed by target id, so only entities with an id can be matched.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
                // Example: entity 9's count replaced with 12 gives its listeners a call with 12;
                // removing the count gives them EnemiesKilledDuringNightRemoved.
                if(entity.hasEnemiesKilledDuringNight) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithEnemiesKilledDuringNightStateListener(entity.id.value));
                    foreach(var listener in listeners) {
                        // This recheck guards against an earlier callback having removed this
                        // listener's component.
                        if(listener.hasEnemiesKilledDuringNightStateListener) {
                            listener.enemiesKilledDuringNightStateListener.listener.EnemiesKilledDuringNightChanged(entity.enemiesKilledDuringNight.value);
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithEnemiesKilledDuringNightStateListener(entity.id.value));
                    foreach(var listener in listeners) {
                        if(listener.hasEnemiesKilledDuringNightStateListener) {
                            listener.enemiesKilledDuringNightStateListener.listener.EnemiesKilledDuringNightRemoved();
                        }
                    }
                }
            }
        }
    }
}

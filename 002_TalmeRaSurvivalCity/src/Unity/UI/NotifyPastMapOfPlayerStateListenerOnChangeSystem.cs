/*
 * Passes PastMapOfPlayer adds and removes on meta entities with an Id to the UI listeners indexed
 * by that id. A present component sends the player entity id, the map entity id and the year
 * number; an absent one sends PastMapOfPlayerRemoved.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyPastMapOfPlayerStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
        UIContext uiContext;

        /// <summary>
        /// Reused on each run; copying listeners into it lets callbacks change listener components
        /// without disturbing the loop.
        /// </summary>
        readonly List<UIEntity> listeners = new List<UIEntity>();

        public NotifyPastMapOfPlayerStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            return context.CreateCollector(MetaMatcher.PastMapOfPlayer.AddedOrRemoved());
        }

        protected override bool Filter(MetaEntity entity) {
            return entity.hasId;
        }

        protected override void Execute(List<MetaEntity> entities) {
            foreach (var e in entities) {
                // Decided by the state at Execute time. If several changes happen before a run,
                // listeners see only the final one.
                if (e.hasPastMapOfPlayer) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithPastMapOfPlayerStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        if (listener.hasPastMapOfPlayerStateListener) {
                            listener.pastMapOfPlayerStateListener.listener.PastMapOfPlayerChanged(e.pastMapOfPlayer.playerEntityId, e.pastMapOfPlayer.mapEntityId, e.pastMapOfPlayer.yearNumber);
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithPastMapOfPlayerStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        // Checked again because a previous callback may have removed this entity's
                        // listener component.
                        if (listener.hasPastMapOfPlayerStateListener) {
                            listener.pastMapOfPlayerStateListener.listener.PastMapOfPlayerRemoved();
                        }
                    }
                }
            }
        }
    }
}

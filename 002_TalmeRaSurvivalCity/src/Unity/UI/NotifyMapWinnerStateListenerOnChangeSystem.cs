/*
 * Forwards MapWinner adds and removes on meta entities with an Id to the UI listeners indexed
 * under that id. A present component sends the winner's player and village entity ids; an absent
 * one sends MapWinnerRemoved.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyMapWinnerStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
        UIContext uiContext;

        readonly List<UIEntity> listeners = new List<UIEntity>();

        public NotifyMapWinnerStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            return context.CreateCollector(MetaMatcher.MapWinner.AddedOrRemoved());
        }

        /// <summary>
        /// Entities without Id are dropped, because listeners are found through e.id.value below.
        /// </summary>
        protected override bool Filter(MetaEntity entity) {
            return entity.hasId;
        }

        protected override void Execute(List<MetaEntity> entities) {
            foreach (var e in entities) {
                if (e.hasMapWinner) {
                    listeners.Clear();
                    // The index result is copied into the reused list so that callbacks changing
                    // listener components do not alter the collection in the loop.
                    listeners.AddRange(uiContext.GetEntitiesWithMapWinnerStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        // Rechecked for each listener, since an earlier callback in this loop may
                        // have removed the component from a later entity.
                        if (listener.hasMapWinnerStateListener) {
                            listener.mapWinnerStateListener.listener.MapWinnerChanged(e.mapWinner.playerEntityId, e.mapWinner.villageEntityId);
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithMapWinnerStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        if (listener.hasMapWinnerStateListener) {
                            listener.mapWinnerStateListener.listener.MapWinnerRemoved();
                        }
                    }
                }
            }
        }
    }
}

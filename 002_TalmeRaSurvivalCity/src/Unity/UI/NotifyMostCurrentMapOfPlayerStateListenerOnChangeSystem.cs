/*
 * Watches MostCurrentMapOfPlayer being added to or removed from meta entities that carry an Id,
 * and notifies the UI listeners indexed by that id. Listeners get the player and map entity ids
 * while the component is present, or MostCurrentMapOfPlayerRemoved once it is gone.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyMostCurrentMapOfPlayerStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
        UIContext uiContext;

        /// <summary>
        /// Shared by both branches and cleared before each fill, so it only ever holds the
        /// listeners of the entity being handled.
        /// </summary>
        readonly List<UIEntity> listeners = new List<UIEntity>();

        public NotifyMostCurrentMapOfPlayerStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            return context.CreateCollector(MetaMatcher.MostCurrentMapOfPlayer.AddedOrRemoved());
        }

        protected override bool Filter(MetaEntity entity) {
            return entity.hasId;
        }

        protected override void Execute(List<MetaEntity> entities) {
            foreach (var e in entities) {
                // Chosen from the entity's state when Execute runs. For example, if the component
                // is removed and re-added before this runs, listeners get a single Changed call
                // with the new ids.
                if (e.hasMostCurrentMapOfPlayer) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithMostCurrentMapOfPlayerStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        // An earlier callback may have stripped this listener's component, so it
                        // is tested before use.
                        if (listener.hasMostCurrentMapOfPlayerStateListener) {
                            listener.mostCurrentMapOfPlayerStateListener.listener.MostCurrentMapOfPlayerChanged(e.mostCurrentMapOfPlayer.playerEntityId, e.mostCurrentMapOfPlayer.mapEntityId);
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithMostCurrentMapOfPlayerStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        if (listener.hasMostCurrentMapOfPlayerStateListener) {
                            listener.mostCurrentMapOfPlayerStateListener.listener.MostCurrentMapOfPlayerRemoved();
                        }
                    }
                }
            }
        }
    }
}

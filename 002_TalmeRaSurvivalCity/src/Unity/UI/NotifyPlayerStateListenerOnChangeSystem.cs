/*
 * Tells the UI listeners indexed by a meta entity's id when Player is added to or removed from it.
 * PlayerChanged carries player.id while the component exists, and PlayerRemoved is sent once it
 * does not.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyPlayerStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
        UIContext uiContext;

        readonly List<UIEntity> listeners = new List<UIEntity>();

        public NotifyPlayerStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            return context.CreateCollector(MetaMatcher.Player.AddedOrRemoved());
        }

        protected override bool Filter(MetaEntity entity) {
            // Without an Id there is no key to find listeners by, so the entity is skipped.
            return entity.hasId;
        }

        protected override void Execute(List<MetaEntity> entities) {
            foreach (var e in entities) {
                // The current state picks the call. For example, a Player added and removed within
                // one batch leads to PlayerRemoved only.
                if (e.hasPlayer) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithPlayerStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        // A listener earlier in this loop may have removed this entity's
                        // component, hence the check.
                        if (listener.hasPlayerStateListener) {
                            listener.playerStateListener.listener.PlayerChanged(e.player.id);
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithPlayerStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        if (listener.hasPlayerStateListener) {
                            listener.playerStateListener.listener.PlayerRemoved();
                        }
                    }
                }
            }
        }
    }
}
